using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The armour-splicing panel (GUIManager._Pad_SpliceArmor): six collection tasks, one tile each,
/// whose backgrounds light up (EffectFlowLightForTex) when the server marks a task done
/// (PadDataManager._spliceArmorData.ArmorStateList).
/// </summary>
public class Pad_SpliceArmor : PadBase
{
    /// <summary>
    /// One task tile: its background carries the light-up effect, its label the task's state.
    /// </summary>
    [Serializable]
    public class ArmorTaskShow
    {
        public GameObject bgTex;
        public UILabel state;
    }

    public UITexture ArmorSpliceBG;
    public List<ArmorTaskShow> ArmorTaskShowList = new List<ArmorTaskShow>();

    /// <summary>
    /// Shows the tiles, then plays the light-up of the task just done (OnArmorOver) once.
    /// </summary>
    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
        if (!isShow)
        {
            return;
        }
        ShowTasks();
        if (PadDataManager._spliceArmorData.OnArmorOver != null)
        {
            PadDataManager._spliceArmorData.OnArmorOver();
            PadDataManager._spliceArmorData.OnArmorOver = null;
        }
    }

    /// <summary>
    /// Each tile from its task's state: lit once done, reading 未完成, 领取 (its reward waits) or 已领取.
    /// </summary>
    public void ShowTasks()
    {
        List<int> states = PadDataManager._spliceArmorData.ArmorStateList;
        for (int i = 0; i < ArmorTaskShowList.Count && i < states.Count; i++)
        {
            ArmorTaskShowList[i].bgTex.GetComponent<EffectFlowLightForTex>().Effect.SetBg(states[i] != 0);
            ArmorTaskShowList[i].state.text = states[i] == 0 ? "未完成" : states[i] == 1 ? "领取" : "已领取";
        }
    }

    /// <summary>
    /// A tile's click: a done task's reward is claimed (the server answers with state 2).
    /// </summary>
    public void OnClickTask(int idx)
    {
        if (idx < PadDataManager._spliceArmorData.ArmorStateList.Count && PadDataManager._spliceArmorData.ArmorStateList[idx] == 1)
        {
            CServicesMsRefit.SendSpliceArmorGetReward(idx);
        }
    }
}
