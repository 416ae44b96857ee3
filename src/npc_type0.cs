using com.game.data.bean;
using Com.Message;
using UnityEngine;

/// <summary>
/// The NPC dialog's talk page (type 0): the NPC's name and words, and its task for the player: a
/// task held that is handed in here (as MissionData.get_first_mis_npc finds it), and an offered
/// daily task this NPC gives, to accept or to draw a new star for.
/// </summary>
public class npc_type0 : MonoBehaviour
{
    public UILabel npcName;
    public UILabel words;
    public GameObject btn_submit;
    /// <summary>
    /// The offered daily task (its introduction and star) with its accept and star buttons.
    /// </summary>
    public UILabel offer;
    private int taskId;
    private int dailyId;
    private int offerId;
    private int npcId;

    public void UpdateData(int npcId)
    {
        this.npcId = npcId;
        T_base_npc npc = LoadConfigManager.NpcContainer.dict[npcId];
        npcName.text = npc.NAME;
        words.text = npc.CHAT;
        MissionData data = PadDataManager._missionData;
        T_base_game_task task;
        T_base_daily_task daily;
        int subState, dsubState;
        data.get_first_mis_npc(npcId, out task, out daily, out subState, out dsubState);
        taskId = task != null ? task.GAME_TASK_ID : 0;
        dailyId = task == null && daily != null ? daily.DAILY_TASK_ID : 0;
        if (task != null)
        {
            words.text = task.DESCRIPTION;
        }
        else if (daily != null)
        {
            words.text = daily.DESCRIPTION;
        }
        btn_submit.SetActive(taskId != 0 || dailyId != 0);
        ShowOffer();
    }

    /// <summary>
    /// Each frame the page shows: a star refresh replaces the task's message
    /// (MissionData.GetRefreshTaskStar), whose new star the offer then reads.
    /// </summary>
    void Update()
    {
        ShowOffer();
    }

    private void ShowOffer()
    {
        T_base_daily_task daily;
        offerId = 0;
        foreach (obretix_wwPlayerAcceptTaskMsg msg in PadDataManager._missionData.mAcceptTask)
        {
            if (LoadConfigManager.DailyTaskContainer.dict.TryGetValue(msg.TaskID, out daily) && daily.START_NPC_ID == npcId)
            {
                offerId = msg.TaskID;
                offer.text = daily.INTRODUCTION + " " + msg.Star + "★";
                break;
            }
        }
        offer.gameObject.SetActive(offerId != 0);
    }

    /// <summary>
    /// Hands the task in; the reply closes the dialog.
    /// </summary>
    public void OnClickSubmit()
    {
        if (taskId != 0)
        {
            CServicesTask.SendSubmitTask(taskId);
        }
        else
        {
            CServicesTask.SendSubmitDailyTask(dailyId);
        }
    }

    public void OnClickAccept()
    {
        CServicesTask.SendAcceptDailyTask(offerId);
        GUIManager.NpcPanel.ShowPad(false);
    }

    /// <summary>
    /// Asks for a new star of the offered daily task; the reply shows it in the task panel.
    /// </summary>
    public void OnClickRefreshStar()
    {
        CServicesTask.SendRefreshTaskStar(offerId);
    }
}
