using System;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// View of one item slot: the item's icon, its count, a lock mark for bound items and a link mark the
/// panels switch; the widgets are wired by the view. A click runs ActionOnClick with this slot.
/// </summary>
public class GuiBagItem : MonoBehaviour
{
    public UISprite uiIcon;
    /// <summary>
    /// Quality frame.
    /// </summary>
    public UISprite uiQual;
    public UILabel uiNum;
    public GameObject uiLock;
    /// <summary>
    /// Link mark ("get it"), shown by the panels when more of the item is needed.
    /// </summary>
    public GameObject ItemLink;

    public BagItem bagItem;
    /// <summary>
    /// Id of the item shown, 0 for an empty slot.
    /// </summary>
    public int ItemId { get { return bagItem == null ? 0 : bagItem.ItemId; } }
    public PositionType posType;
    public Action<GuiBagItem> ActionOnClick;
    public bool isLock;
    /// <summary>
    /// Icon sprite and name of the item shown.
    /// </summary>
    public string iconName;
    public string nameStr;
    /// <summary>
    /// The slot sits in a round frame (a gem hole): the panel draws the frame YuanroundName names and
    /// clears the square quality frame.
    /// </summary>
    public bool isYuanIcon;
    /// <summary>
    /// Set by ShowQual: SetValue redraws the quality frame for the item it shows (the smithy calls
    /// ShowQual before SetValue).
    /// </summary>
    bool isShowQual;

    /// <summary>
    /// Round frame sprite of the shown item's quality; "yuan_0" for an empty slot.
    /// </summary>
    public string YuanroundName
    {
        get { return "yuan_" + (bagItem == null || bagItem.ItemConfig == null ? 0 : bagItem.ItemConfig.QUALITY); }
    }

    /// <summary>
    /// Shows an item, or an empty slot for null; with isShowNum its count is shown too. The slot holds a
    /// copy of its own (the smithy sets posType None on the item it shows).
    /// </summary>
    public void SetValue(BagItem item, bool isShowNum = true)
    {
        bagItem = item == null ? null : item.Copy();
        if (isShowQual)
        {
            ShowQual();
        }
        if (item == null || item.ItemConfig == null)
        {
            iconName = string.Empty;
            nameStr = string.Empty;
            uiIcon.spriteName = string.Empty;
            SetItemNum(0);
            SetLock(false);
            return;
        }
        iconName = item.ItemConfig.ICON;
        nameStr = item.ItemConfig.NAME;
        uiIcon.spriteName = iconName;
        SetItemNum(isShowNum ? item.Num : 0);
        SetLock(item.IsBinding == 1);
    }

    /// <summary>
    /// Shows an item of the item table by its id, as an item of the given kind; an id missing from the
    /// table leaves the slot empty.
    /// </summary>
    public void SetValue(int itemId, BagItemType type = BagItemType.Generic)
    {
        T_base_item config;
        if (!LoadConfigManager.ItemContainer.dict.TryGetValue(itemId.ToString(), out config))
        {
            SetValue((BagItem)null, false);
            return;
        }
        BagItem item = BagItem.Create(type);
        item.ItemId = itemId;
        item.ItemConfig = config;
        SetValue(item, false);
    }

    /// <summary>
    /// Count of the item; 1 and less show nothing.
    /// </summary>
    public void SetItemNum(int num)
    {
        uiNum.text = num > 1 ? num.ToString() : string.Empty;
    }

    /// <summary>
    /// Count held against count needed, e.g. "3/5", red while short; a need of 0 shows the count alone.
    /// </summary>
    public void SetItemNum(int num, int need)
    {
        if (need <= 0)
        {
            uiNum.text = num.ToString();
            return;
        }
        uiNum.text = (num < need ? "[ff0000]" : "[00ff00]") + num + "[-]/" + need;
    }

    /// <summary>
    /// Shows the lock mark as isLock says.
    /// </summary>
    public void SetLock()
    {
        uiLock.SetActive(isLock);
    }

    public void SetLock(bool isLock_)
    {
        isLock = isLock_;
        SetLock();
    }

    /// <summary>
    /// Shows the square quality frame of the shown item ("quality_" + QUALITY), none for an empty slot,
    /// and of every item SetValue shows after.
    /// </summary>
    public void ShowQual()
    {
        isShowQual = true;
        uiQual.spriteName = bagItem == null || bagItem.ItemConfig == null ? string.Empty : "quality_" + bagItem.ItemConfig.QUALITY;
    }

    public void SetActive(bool isActive)
    {
        gameObject.SetActive(isActive);
    }

    public void SetIconSpriteGray(bool isGray)
    {
        uiIcon.color = isGray ? Color.grey : Color.white;
    }

    void OnClick()
    {
        if (ActionOnClick != null)
        {
            ActionOnClick(this);
        }
    }
}
