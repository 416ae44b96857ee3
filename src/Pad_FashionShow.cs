using UnityEngine;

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

    public void ShowFashionAttributesInfo()
    {
        AddRedMask(FashionTab.transform, PadDataManager._fasionShow.CheckPadRed());
    }
}
