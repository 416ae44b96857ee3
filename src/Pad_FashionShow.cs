using System.Collections.Generic;
using UnityEngine;
using com.game.data.bean;

/// <summary>
/// The fashion panel (GUIManager._Pad_FashionShow). PadDataManager._fasionShow keeps the fashion
/// list; after each list reply (SFashionGetListHandler) and sync the panel redraws what depends on it.
/// </summary>
public class Pad_FashionShow : PadBase
{
    /// <summary>
    /// The fashion tab, whose red dot shows fashions that can be activated or levelled.
    /// </summary>
    public GameObject FashionTab;

    /// <summary>
    /// The fashion list: one row (a copy of FashionItem, named by its index, with a Name label) per
    /// fashion that is not a mech suit (TYPE 5, the mech panel's).
    /// </summary>
    public UIGrid FashionGrid;
    public GameObject FashionItem;

    /// <summary>
    /// The chosen fashion: its name, its state (not owned, owned or worn, and its level) and the
    /// player's model wearing it.
    /// </summary>
    public UILabel NameLab;
    public UILabel StateLab;
    public GuiModelBag Model;

    private List<T_base_fashion> fashions = new List<T_base_fashion>();

    /// <summary>
    /// The fashion shown: the list's first until another row is chosen.
    /// </summary>
    private T_base_fashion selected;

    protected override void OnEnable()
    {
        base.OnEnable();
        fashions = LoadConfigManager.FashionContainer.list.FindAll(f => f.TYPE != 5);
        while (FashionGrid.transform.childCount < fashions.Count)
        {
            GameObject row = (GameObject)Instantiate(FashionItem);
            row.transform.SetParent(FashionGrid.transform, false);
            row.SetActive(true);
        }
        for (int i = 0; i < fashions.Count; i++)
        {
            Transform row = FashionGrid.transform.GetChild(i);
            row.name = i.ToString();
            row.Find("Name").GetComponent<UILabel>().text = fashions[i].NAME;
        }
        FashionGrid.Reposition();
        selected = fashions.Count > 0 ? fashions[0] : null;
        ShowSelected();
        PadDataManager._fasionShow.SendFashionGetList();
    }

    public void ShowFashionAttributesInfo()
    {
        AddRedMask(FashionTab.transform, PadDataManager._fasionShow.CheckPadRed());
        ShowSelected();
    }

    /// <summary>
    /// A list row chosen: its fashion is shown.
    /// </summary>
    public void OnClickFashion(GameObject row)
    {
        selected = fashions[int.Parse(row.name)];
        ShowSelected();
    }

    private void ShowSelected()
    {
        if (selected == null)
        {
            return;
        }
        NameLab.text = selected.NAME;
        playerFashionMsg owned;
        if (!PadDataManager._fasionShow.Fashiondata.PFashionDic.TryGetValue(selected.ID, out owned))
        {
            StateLab.text = "未激活";
        }
        else
        {
            StateLab.text = (owned.State == 1 ? "已穿戴" : "已激活") + " Lv." + owned.Level;
        }
        Model.SpawnGuiCharModel(Model.transform, (int)PlayerManager.characterInfo.carr, (int)PlayerManager.characterInfo.sex, 0, selected.STYLE.ToInt(), 0, 1f, true, false);
    }

    public void OnClickActivate()
    {
        CServicesFashion.SendFashionActivate(selected.ID);
    }

    /// <summary>
    /// Raises the shown fashion one level, when owned.
    /// </summary>
    public void OnClickLevelUp()
    {
        playerFashionMsg owned;
        if (PadDataManager._fasionShow.Fashiondata.PFashionDic.TryGetValue(selected.ID, out owned))
        {
            CServicesFashion.SendFashionUplevel(owned.PlayerFashionID);
        }
    }

    /// <summary>
    /// Puts the shown fashion on, or takes it off when worn (state 1).
    /// </summary>
    public void OnClickDress()
    {
        playerFashionMsg owned;
        if (PadDataManager._fasionShow.Fashiondata.PFashionDic.TryGetValue(selected.ID, out owned))
        {
            CServicesFashion.SendFashionDressUndress(owned.PlayerFashionID, owned.State == 1 ? 0 : 1);
        }
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }
}
