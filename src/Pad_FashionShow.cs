using UnityEngine;
using com.game.data.bean;

/// <summary>
/// The fashion panel (GUIManager._Pad_FashionShow). PadDataManager._fasionShow keeps the fashion
/// list; after each list reply (SFashionGetListHandler) the panel redraws what depends on it.
/// </summary>
public class Pad_FashionShow : PadBase
{
    /// <summary>
    /// The fashion tab, whose red dot shows fashions that can be activated or levelled.
    /// </summary>
    public GameObject FashionTab;

    /// <summary>
    /// The fashion shown: the table's first that is not a mech suit (TYPE 5, the mech panel's).
    /// </summary>
    private T_base_fashion selected;

    protected override void OnEnable()
    {
        base.OnEnable();
        selected = LoadConfigManager.FashionContainer.list.Find(f => f.TYPE != 5);
        PadDataManager._fasionShow.SendFashionGetList();
    }

    public void ShowFashionAttributesInfo()
    {
        AddRedMask(FashionTab.transform, PadDataManager._fasionShow.CheckPadRed());
    }

    public void OnClickActivate()
    {
        CServicesFashion.SendFashionActivate(selected.ID);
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
}
