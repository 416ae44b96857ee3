using System.Linq;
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

    /// <summary>
    /// The title page: one row (a copy of TitleItem) per owned title, by title id.
    /// </summary>
    public GameObject TitlePage;
    public TemplateTitle TitleItem;
    public UIGrid TitleGrid;

    /// <summary>
    /// The title tab shows the page and asks for the owned titles (the reply fills the rows).
    /// </summary>
    public void OnClickTitleTab()
    {
        TitlePage.SetActive(true);
        CServicesPlayer.SendGetTitleData();
    }

    /// <summary>
    /// Fills the title rows from PadDataManager._roleInfoData.TitleDic; rows beyond the titles are hidden.
    /// </summary>
    public void ShowTitles()
    {
        RoleTitleData[] titles = PadDataManager._roleInfoData.TitleDic.OrderBy(p => p.Key).Select(p => p.Value).ToArray();
        while (TitleGrid.transform.childCount < titles.Length)
        {
            GameObject row = (GameObject)Instantiate(TitleItem.gameObject);
            row.transform.SetParent(TitleGrid.transform, false);
        }
        for (int i = 0; i < TitleGrid.transform.childCount; i++)
        {
            GameObject row = TitleGrid.transform.GetChild(i).gameObject;
            row.SetActive(i < titles.Length);
            if (i < titles.Length)
            {
                row.GetComponent<TemplateTitle>().InitTitleContent(titles[i]);
            }
        }
        TitleGrid.Reposition();
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }

    /// <summary>
    /// UpLevelBtn: the step shown (nowStep) rises a level; the reply plays its effect.
    /// </summary>
    public void OnClickUpLevel()
    {
        CServicesEquipment.SendEquipmentUpLevel(nowStep);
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
