/*
 * Controls one potion entry in the bag panel. A Drug entry is equipped into, or removed from, the
 * bag panel's slots; a Blood entry is used directly to raise the blood pool. SetInfo reads the
 * count and backpack entry from the bag panel and locks the entry when the count is zero. Update
 * rewrites the button label when EquipStatusChanged is set, and calls SetInfo again whenever the
 * bag count differs from Num. LoadSlot carries out the button action and sends the result to the
 * server.
 */
using UnityEngine;
using XLua;
using com.game.data;
using com.game.data.bean;
using com.game;

public class PharmacyItem : MonoBehaviour {

    public enum Status
    {
        Drug,
        Blood
    }

    /// <summary>
    /// While ID is 0, Update skips the count comparison, so the entry stays idle until SetInfo has
    /// run.
    /// </summary>
    public int ID = 0;
    public int Num;
    public bool IsLock = false;
    public GuiBagItem guiBagItem;
    public BagItem bagItem = null;

    public UILabel Title;
    public UILabel Des;

    public UIButton UseBtn;
    public UILabel BtnName;
    public Status status = Status.Drug;

    public bool IsEquip = false;
    /// <summary>
    /// Starting true makes the first Update write the label.
    /// </summary>
    public bool EquipStatusChanged = true;

    public GameObject LockMask;
    private int effectvalue = 0;
	// Use this for initialization
	void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {
        // The button label is rewritten only when the flag is set, so changes to IsEquip must also
        // set EquipStatusChanged.
        if (EquipStatusChanged)
        {
            if(status == Status.Drug)
            {
                if (IsEquip)
                {
                    BtnName.text = "卸下";
                }
                else
                {
                    BtnName.text = "装备";
                }
                EquipStatusChanged = false;
            }
            else
            {
                BtnName.text = "使用";
                EquipStatusChanged = false;
            }
        }
        // A use changes the bag's count: the entry shows it, locked once none is left.
        if (ID != 0 && Num != GUIManager._Pad_Bag.GetItemNum(ID))
        {
            // The item config is looked up again by the ID in string form.
            SetInfo(LoadConfigManager.ItemContainer.dict[ID.ToString()]);
        }
	}

    public void SetInfo(T_base_item item)
    {
        ID = item.ITEM_ID;
        guiBagItem.SetValue(ID);
        Num = GUIManager._Pad_Bag.GetItemNum(ID);
        bagItem = GUIManager._Pad_Bag.GetBackpackItem(ID);
        if (Num != 0)
        {
            guiBagItem.SetItemNum(Num);
            UnLock();
        }
        else
        {
            Lock();
        }

        Title.text = guiBagItem.nameStr;
        effectvalue = item.EFFECT_VALUE;
        if (status == Status.Drug)
        {
            // The effect value is wrapped in colour markup within the description.
            Des.text = "回复血量" + "[abedd3]" + effectvalue + "[-]" + "点";
        }
        else if (status == Status.Blood)
        {
            Des.text = "提高血池" + "[abedd3]" + effectvalue + "[-]" + "点";
        }

    }

    public void LoadSlot()
    {
        if (status == Status.Drug) {
            if (!IsEquip)
            {
                bool temp = false;
                // A SlotIndex value of 0 marks a free slot, and the first free slot is taken; if
                // none is free, a tip is shown and IsEquip stays false.
                for (int i = 0; i < GUIManager._Pad_Bag.Slot.Length; i++)
                {
                    if (GUIManager._Pad_Bag.SlotIndex[i] == 0)
                    {
                        GUIManager._Pad_Bag.Slot[i].atlas = GUIManager.Instance.GetPreloadedAtlas("AllIcon_Atlas");
                        GUIManager._Pad_Bag.Slot[i].spriteName = guiBagItem.iconName;
                        GUIManager._Pad_Bag.SlotIndex[i] = ID;
                        IsEquip = true;
                        EquipStatusChanged = true;
                        temp = true;
                        break;
                    }
                }
                if (!temp)
                {
                    UIToolTipManager.Instance.ShowPopTipMessage("装备槽位已满", PopTipMsgType.SYSMSG_TYPE_MIDMSG);
                }
            }
            else
            {
                // Unequipping clears every slot that holds this ID, not only the first one.
                for (int i = 0; i < GUIManager._Pad_Bag.SlotIndex.Length; i++)
                {
                    if (GUIManager._Pad_Bag.SlotIndex[i] == ID)
                    {
                        GUIManager._Pad_Bag.UnLoadSlot(i);
                    }
                }
            }
            // The whole SlotIndex array is sent after both branches, including when every slot was
            // full and nothing changed.
            CServicesBackPack.SendPutDrug(GUIManager._Pad_Bag.SlotIndex);
        }
        else if(status == Status.Blood)
        {
            // The bag panel records this entry as the current blood item before the use request is
            // sent.
            GUIManager._Pad_Bag.CurBloodItem = this;
            // If the cached backpack ID is no longer in the pack indexes, the entry is fetched
            // again; if that returns null, nothing is sent.
            if (!PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(bagItem.PlayerBackpackID))
            {
                bagItem = GUIManager._Pad_Bag.GetBackpackItem(ID);
            }
            if(bagItem==null)
            {
                return;
            }
            // Uses one of the item.
            CServicesBackPack.SendUseBackPackItem(bagItem.PlayerBackpackID, 1, 0);
        }
    }

    public void Lock()
    {
        IsLock = true;
        LockMask.SetActive(true);
        UseBtn.gameObject.SetActive(false);
        // The object name switches between "b" when locked and "a" when unlocked.
        this.name = "b";
    }
    public void UnLock()
    {
        IsLock = false;
        LockMask.SetActive(false);
        UseBtn.gameObject.SetActive(true);
        this.name = "a";
    }
}
