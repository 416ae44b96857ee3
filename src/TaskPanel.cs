using System.Collections.Generic;
using com.game.data.bean;
using Com.Message;
using UnityEngine;

/// <summary>
/// The task panel: tab 3 lists the daily tasks the player can accept (with their stars), the
/// other tabs the tasks the player holds. It redraws from the task holder (MissionData) whenever
/// the server changes the tasks.
/// </summary>
public class TaskPanel : PadBase
{
    public UITable table;
    public GameObject itemTemplate;
    public int curTab;

    List<UILabel> items = new List<UILabel>();

    /// <summary>
    /// Opens the panel on the given tab.
    /// </summary>
    public void ShowPad(bool isShow, int tab)
    {
        curTab = tab;
        ShowPad(isShow);
        if (isShow)
        {
            UpdateData();
        }
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }

    public void UpdateData()
    {
        MissionData data = PadDataManager._missionData;
        List<string> lines = new List<string>();
        if (curTab == 3)
        {
            foreach (obretix_wwPlayerAcceptTaskMsg task in data.mAcceptTask)
            {
                T_base_daily_task daily;
                if (LoadConfigManager.DailyTaskContainer.dict.TryGetValue(task.TaskID, out daily))
                {
                    lines.Add(data.GetDailyTaskTitle(daily, true) + " " + task.Star + "★");
                }
            }
        }
        else
        {
            foreach (PlayerTaskData task in data.mPlayerTask)
            {
                T_base_game_task config;
                if (LoadConfigManager.GameTaskContainer.dict.TryGetValue(task.TaskID, out config))
                {
                    lines.Add(data.GetBaseGameTaskTitle(task.Type, config, true));
                }
            }
            foreach (PlayerTaskData task in data.mDailyTask)
            {
                T_base_daily_task daily;
                if (LoadConfigManager.DailyTaskContainer.dict.TryGetValue(task.TaskID, out daily))
                {
                    lines.Add(data.GetDailyTaskTitle(daily, true));
                }
            }
        }
        for (int i = 0; i < lines.Count; i++)
        {
            if (i == items.Count)
            {
                items.Add(Instantiate(itemTemplate, table.transform).GetComponentInChildren<UILabel>(true));
            }
            items[i].gameObject.SetActive(true);
            items[i].text = lines[i];
        }
        for (int i = lines.Count; i < items.Count; i++)
        {
            items[i].gameObject.SetActive(false);
        }
        table.Reposition();
    }
}
