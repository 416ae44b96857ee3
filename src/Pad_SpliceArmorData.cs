using System;
using System.Collections.Generic;

/// <summary>
/// The armour-splicing collection: six tasks whose states come at login (PlayerExt.JijiaCollection)
/// and one by one later (S_JIJIA_COLLECTION). A state is 0 while the task is open, 1 when it is done
/// and its reward waits (CServicesMsRefit.SendSpliceArmorGetReward), 2 once the reward is taken.
/// </summary>
public class Pad_SpliceArmorData : PadData_base
{
    public List<int> ArmorStateList = new List<int>();

    /// <summary>
    /// The light-up of the task just done, run by the splicing panel when it shows.
    /// </summary>
    public Action OnArmorOver;

    /// <summary>
    /// Shows the main screen's splicing entry with the tasks done so far ("进度 n/6") until every
    /// reward is taken, and its red dot; an open splicing panel redraws its tiles.
    /// </summary>
    public void InitSpliceArmorShow()
    {
        if (GUIManager.MainGUIPanel == null)
        {
            return;
        }
        int step = 0;
        bool allTaken = ArmorStateList.Count > 0;
        for (int i = 0; i < ArmorStateList.Count; i++)
        {
            if (ArmorStateList[i] != 0)
            {
                step++;
            }
            if (ArmorStateList[i] != 2)
            {
                allTaken = false;
            }
        }
        GUIManager.MainGUIPanel.SpliceArmorShow(ArmorStateList.Count > 0 && !allTaken, step);
        GUIManager.MainGUIPanel.CheckSpliceArmorRedPoint();
        if (GUIManager._Pad_SpliceArmor != null && GUIManager._Pad_SpliceArmor.IsShow())
        {
            GUIManager._Pad_SpliceArmor.ShowTasks();
        }
    }

    /// <summary>
    /// True when a done task's reward waits.
    /// </summary>
    public bool CheckHasReward()
    {
        return ArmorStateList.Contains(1);
    }
}
