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
    /// One task tile: its background carries the light-up effect.
    /// </summary>
    [Serializable]
    public class ArmorTaskShow
    {
        public GameObject bgTex;
    }

    public UITexture ArmorSpliceBG;
    public List<ArmorTaskShow> ArmorTaskShowList = new List<ArmorTaskShow>();
}
