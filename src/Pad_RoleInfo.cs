using UnityEngine;

/// <summary>
/// The role panel (GUIManager._Pad_RoleInfo): the worn equipment and the equipment steps (advance
/// levels). PadDataManager._roleInfoData holds the step data; the equipment handlers refresh the
/// step shown (nowStep) and play the effects here.
/// </summary>
public class Pad_RoleInfo : PadBase
{
    /// <summary>
    /// Equipment step whose advance data the panel shows.
    /// </summary>
    public int nowStep;

    /// <summary>
    /// Effects of an equipment level-up and of reaching a new step (level 1 with no exp).
    /// </summary>
    public GameObject UpLevelEff;
    public GameObject AdvanceEff;

    /// <summary>
    /// The equipment tab, whose red dot CheckRedPoint refreshes.
    /// </summary>
    public GameObject EquipTab;

    /// <summary>
    /// The worn equipment, one slot per equipment position (slot i shows position i + 1).
    /// </summary>
    public GuiBagItem[] EquipSlots = new GuiBagItem[0];

    /// <summary>
    /// The slots follow the worn equipment as the server's replies change it.
    /// </summary>
    void Update()
    {
        for (int i = 0; i < EquipSlots.Length; i++)
        {
            EquipSlots[i].SetValue(PadDataManager._roleInfoData.GetEquipByPos(i + 1), false);
        }
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }

    public override void CheckRedPoint(int index = -1)
    {
        AddRedMask(EquipTab.transform, PadDataManager._roleInfoData.CheckPadRed());
    }

    /// <summary>
    /// Replays the new-step effect (isAdvance) or the level-up effect.
    /// </summary>
    public void PlayEff(bool isAdvance)
    {
        GameObject eff = isAdvance ? AdvanceEff : UpLevelEff;
        eff.SetActive(false);
        eff.SetActive(true);
    }
}
