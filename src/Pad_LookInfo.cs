/*
 * Shows another player's profile in a pad. OnShowPlayerInfo stores the server message and clears
 * the equipment slots. It then rebuilds an EquipmentItem for each backpack entry that has an item
 * config, places it in a left, right or bottom slot by its item index, and fills the header
 * labels. EquipmentPackIndexs, keyed by backpack id, is shared state that SetPlayerMsg reads for
 * model styles when ShowModel swaps the info panel for a draggable model. The roleBg texture is
 * loaded on enable. On disable it is unloaded, OnCloseDo runs once and the pad's GameObject is
 * destroyed.
 */
using Com.Message;
using com.game.data.bean;
using System.Collections.Generic;
using System;
using UnityEngine;

public class Pad_LookInfo : PadBase
{
    public UILabel BigTitleLab;
    public GameObject InfoObj;
    public UISprite HeadIcon;
    public UILabel TitleLab;
    public UILabel NameLab;
    public UILabel ProValueLab;

    public GuiBagItem[] gbisEquipmentItemsLeft;          //left-武器 衣服 护手 护脚 鞋
    public GuiBagItem[] gbisEquipmentItemsRight;         //right-项链 耳环 耳环 戒指 手镯
    public GuiBagItem[] gbisEquipmentItemsBottom;        //bottom-礼帽 坐骑

    public UILabel FightValue;
    public GameObject ModelObj;
    public GuiModelBag ModelMgr;
    public UITexture tex;


    /// <summary>
    /// Cached on the first drag, from ModelMgr's first child.
    /// </summary>
    UIDragRotation _dragRotate;
    public Com.Message.obretix_wwS_SHOW_PLAYER_INFO ModelData;
    /// <summary>
    /// Keyed by PlayerBackpackID. Dictionary.Add throws on a repeated key, so removeData clears
    /// this before each new message is filled in.
    /// </summary>
    public Dictionary<int, EquipmentItem> EquipmentPackIndexs;
    /// <summary>
    /// One-shot callback, invoked and then cleared in OnDisable.
    /// </summary>
    public System.Action OnCloseDo;
    public Pad_LookInfo()
        : base()
    {
        EquipmentPackIndexs = new Dictionary<int, EquipmentItem>();
    }
    protected override void Awake()
    {
        base.Awake();
        // Drags on the ModelDrag child of ModelObj are forwarded to OnDragObject. Transform.Find
        // returns null if that child is absent, and this line would then throw.
        UIEventListener.Get(ModelObj.transform.Find("ModelDrag").gameObject).onDrag += this.OnDragObject;
    }
    void OnDragObject(GameObject go, Vector2 deltaPos)
    {
        // The rotation component is looked up, or added if absent, on ModelMgr's first child.
        // GetChild(0) needs ModelMgr to already hold a child, such as the model spawned in
        // SetPlayerMsg.
        if (_dragRotate == null)
        {
            _dragRotate = ModelMgr.transform.GetChild(0).GetComponent<UIDragRotation>();
            if (_dragRotate == null)
            {
                _dragRotate = ModelMgr.transform.GetChild(0).gameObject.AddComponent<UIDragRotation>();
            }
        }
        if (_dragRotate != null)
        {
            _dragRotate.OnDragObject(deltaPos);
        }
    }
    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
    }
    public void AddEquipments(BagItem equip)
    {
        // Returns without recording the item when any of the three slot arrays is unassigned.
        if (gbisEquipmentItemsRight == null || gbisEquipmentItemsLeft == null || gbisEquipmentItemsBottom == null)
            return;
        // posType is switched from Body, as set in SetEquipmentData, to Other before display.
        equip.posType = PositionType.Other;
        int index = equip.ItemIndex;

        // The cast requires equip to be an EquipmentItem. The item is recorded before the switch,
        // so pet items and unmatched indexes are still kept for SetPlayerMsg.
        EquipmentPackIndexs.Add(equip.PlayerBackpackID, (EquipmentItem)equip);
        // ItemIndex is read as the equipment position; for example, EQUIP_POS_NECKLACE goes to
        // gbisEquipmentItemsRight[0]. The bottom array is indexed from 0 to 4 for hat, mount,
        // ElfBABY, jade and belt.
        switch ((EquipConst.EquipType)index)
        {
            case EquipConst.EquipType.EQUIP_POS_WEAPON://武
                gbisEquipmentItemsLeft[0].SetValue(equip, false);
                break;
            case EquipConst.EquipType.EQUIP_POS_CLOTHES://服
                gbisEquipmentItemsLeft[1].SetValue(equip, false);
                break;
            case EquipConst.EquipType.EQUIP_POS_HANDGUARD://手
                gbisEquipmentItemsLeft[2].SetValue(equip, false);
                break;
            case EquipConst.EquipType.EQUIP_POS_LEGGUARD://脚
                gbisEquipmentItemsLeft[3].SetValue(equip, false);
                break;
            case EquipConst.EquipType.EQUIP_POS_SHOES://鞋
                gbisEquipmentItemsLeft[4].SetValue(equip, false);
                break;
            case EquipConst.EquipType.EQUIP_POS_NECKLACE: //项链
                gbisEquipmentItemsRight[0].SetValue(equip, false);
                break;
            case EquipConst.EquipType.EQUIP_POS_EARRING_LEFT://左耳环
                gbisEquipmentItemsRight[1].SetValue(equip, false);
                break;
            case EquipConst.EquipType.EQUIP_POS_EARRING_RIGHT://右耳环
                gbisEquipmentItemsRight[2].SetValue(equip, false);
                break;
            case EquipConst.EquipType.EQUIP_POS_RING://戒指
                gbisEquipmentItemsRight[3].SetValue(equip, false);
                break;
            case EquipConst.EquipType.EQUIP_POS_BRACELET://手镯
                gbisEquipmentItemsRight[4].SetValue(equip, false);

                break;
            case EquipConst.EquipType.EQUIP_POS_HEADHAT://帽子
                gbisEquipmentItemsBottom[0].SetValue(equip, false);
                break;
            case EquipConst.EquipType.EQUIP_POS_MOUNT://坐骑
                gbisEquipmentItemsBottom[1].SetValue(equip, false);

                break;
            case EquipConst.EquipType.EQUIP_POS_ElfBABY://宝宝
                gbisEquipmentItemsBottom[2].SetValue(equip, false);

                break;
            case EquipConst.EquipType.EQUIP_POS_JADE://玉佩
                gbisEquipmentItemsBottom[3].SetValue(equip, false);
                break;
            // Pets get no slot; the item is only kept in EquipmentPackIndexs.
            case EquipConst.EquipType.EQUIP_POS_PET://宠物
                break;
            case EquipConst.EquipType.EQUIP_POS_BELT://腰带
                gbisEquipmentItemsBottom[4].SetValue(equip, false);
                break;
        }
    }
    protected override void OnEnable()
    {
        base.OnEnable();

        BigTitleLab.text = "查看信息";

        // The background is loaded by LuaHelper under the roleBg key and assigned in the callback;
        // OnDisable unloads the same key.
        LuaHelper.LoadTexture("roleBg", (x) => { tex.mainTexture = x as Texture2D; });
    }
    /// <summary>
    /// 显示玩家信息
    /// </summary>
    public void OnShowPlayerInfo(Com.Message.obretix_wwS_SHOW_PLAYER_INFO msg_)
    {
        ModelData = msg_;
        FightValue.text = msg_.BattleValue.ToString();
        // Slots are cleared before new data is filled in.
        removeData();
        SetEquipmentData(msg_.BackPackList);
        SetInfoMsg(msg_);
    }
    /// <summary>
    /// 设置玩家基本信息
    /// </summary>
    public void SetInfoMsg(obretix_wwS_SHOW_PLAYER_INFO msg_)
    {

        // The sprite name is head_, the career, an underscore and gender + 1, so career 2 with
        // gender 0 gives head_2_1.
        HeadIcon.spriteName = string.Format("{0}{1}{2}{3}", "head_", msg_.PlayerMsg.Career.ToString(), "_", (msg_.PlayerMsg.Gender + 1).ToString());
        TitleLab.text = msg_.PlayerMsg.Name;
        NameLab.text = msg_.MateName;

        // Builds five lines: level, career text, battle value, guild name (a blank line if none)
        // and team count. The team count shows -/- when TeamNum is 0, and otherwise a form such as
        // 3/5.
        ProValueLab.text = msg_.PlayerMsg.Level + "\n"
                    + msg_.PlayerMsg.Career.GetCareer() + "\n"
                     + msg_.BattleValue + "\n"
                     + (msg_.GuildName.IsNullOrEmpty() ? string.Empty : msg_.GuildName) + "\n"
                     + (msg_.TeamNum == 0 ? "-/-" : msg_.TeamNum + "/" + msg_.AllTeamNum);
    }
    /// <summary>
    /// 设置装备信息
    /// </summary>
    public void SetEquipmentData(IList<obretix_wwPlayerBackpackMsg> list_)
    {
        // A null or empty list leaves every slot empty, since OnShowPlayerInfo has already cleared
        // them.
        if (list_ != null && list_.Count > 0)
        {
            T_base_item t_base_item;
            foreach (var item in list_)
            {
                // Entries whose ItemID has no item config are skipped and get no slot.
                if (LoadConfigManager.ItemContainer.dict.ContainsKey(item.ItemID.ToString()))
                {
                    t_base_item = LoadConfigManager.ItemContainer.dict[item.ItemID.ToString()];

                    // The result of BagItem.Create is cast to EquipmentItem, so the created object
                    // must be of that type or the cast throws.
                    BagItem equip = (EquipmentItem)BagItem.Create(BagItemType.Equement);
                    equip.ItemConfig = t_base_item;
                    equip.posType = PositionType.Body;
                    equip.PlayerBackpackID = item.PlayerBackpackID;
                    equip.PlayerID = item.PlayerID;
                    equip.ItemId = item.ItemID;
                    equip.ItemIndex = item.ItemIndex;
                    equip.Num = item.Num;
                    equip.IsBinding = item.IsBinding;
                    equip.StrongLevel = item.StrongLevel;
                    equip.AscriptionId = item.AscriptionID;
                    equip.enchantLevel = item.EnchantLevel;
                    equip.PetChangeJoblevel = item.PetChangeJobLevel;
                    equip.AvoidTime = item.AvoidTime;

                    equip.PartnerName = item.PartnerName;
                    equip.Star = item.Star;
                    equip.QualificLevel = item.ZizhiLevel;
                    equip.PartnerLevel = item.PartnerLevel;
                    equip.PartnerExp = (uint)item.PartnerExp;
                    equip.futiPos = item.FutiPos;
                    equip.PartnerFightStatus = item.PartnerFightStatus;
                    equip.PartnerReliveTime = item.PartnerRelieveTime;
                    equip.Tizhen = item.Tizhen;
                    equip.addExp = item.AddExp;
                    equip.PartnerSkill.Clear();
                    for (int i = 0; i < item.PartnerSkill.Count; i++)
                    {
                        equip.PartnerSkill.Add(item.PartnerSkill[i]);
                    }
                    // BesetMsg, xilianProMsg and xilianProPreMsg pairs are copied into new
                    // IntintMapMsg objects, while PartnerSkill entries above are added as they
                    // are.
                    equip.BesetMsg.Clear();
                    for (int i = 0; i < item.BesetMsg.Count; i++)
                    {
                        var tempAddmsg = new IntintMapMsg();
                        tempAddmsg.Key = (item.BesetMsg[i].Key);
                        tempAddmsg.Value = item.BesetMsg[i].Value;
                        equip.BesetMsg.Add(tempAddmsg);
                    }
                    equip.xilianProMsg.Clear();
                    for (int i = 0; i < item.XilianProMsg.Count; i++)
                    {
                        var tempAddmsg = new IntintMapMsg();
                        tempAddmsg.Key = (item.XilianProMsg[i].Key);
                        tempAddmsg.Value = item.XilianProMsg[i].Value;
                        equip.xilianProMsg.Add(tempAddmsg);
                    }
                    equip.xilianProPreMsg.Clear();
                    for (int i = 0; i < item.XilianProPreMsg.Count; i++)
                    {
                        var tempAddmsg = new IntintMapMsg();
                        tempAddmsg.Key = (item.XilianProPreMsg[i].Key);
                        tempAddmsg.Value = item.XilianProPreMsg[i].Value;
                        equip.xilianProPreMsg.Add(tempAddmsg);
                    }
                    AddEquipments(equip);
                }
            }
        }
    }
    private void removeData()
    {
        EquipmentPackIndexs.Clear();
        for (int i = 0; i < gbisEquipmentItemsRight.Length; i++)
        {
            if (gbisEquipmentItemsRight[i].bagItem != null)
            {
                gbisEquipmentItemsRight[i].SetValue(null, false);
            }
        }

        for (int i = 0; i < gbisEquipmentItemsLeft.Length; i++)
        {
            if (gbisEquipmentItemsLeft[i].bagItem != null)
            {
                gbisEquipmentItemsLeft[i].SetValue(null, false);
            }
        }

        for (int i = 0; i < gbisEquipmentItemsBottom.Length; i++)
        {
            if (gbisEquipmentItemsBottom[i].bagItem != null)
            {
                gbisEquipmentItemsBottom[i].SetValue(null, false);
            }
        }

    }


    /// <summary>
    /// Requires OnShowPlayerInfo to have run first, because SetPlayerMsg reads ModelData and
    /// EquipmentPackIndexs.
    /// </summary>
    public void ShowModel()
    {
        ModelObj.SetActive(true);
        InfoObj.SetActive(false);
        SetPlayerMsg(ModelData);
    }

    public void CloseModel()
    {
        ModelObj.SetActive(false);
        InfoObj.SetActive(true);
        // Restores the title that SetPlayerMsg replaced with the player name.
        BigTitleLab.text = "查看信息";
    }

    private void SetPlayerMsg(Com.Message.obretix_wwS_SHOW_PLAYER_INFO msg_)
    {
        BigTitleLab.text = msg_.PlayerMsg.Name;
        int weaponModel = 0;
        int clothModel = 0;
        int wingModel = 0;

        // Fashion entries set the styles first: config TYPE 1 sets cloth, 2 sets weapon and 3 sets
        // wing. TYPE 4 and ids with no config are ignored, and a later entry of the same type
        // wins.
        var list = msg_.obretix_wwPlayerFacadeMsg.FashionIDList;
        for (int i = 0; i < list.Count; i++)
        {
            var key = list[i];
            if (LoadConfigManager.FashionContainer.dict.ContainsKey(key))
            {
                var T = LoadConfigManager.FashionContainer.dict[key];
                switch (T.TYPE)
                {
                    case 1:
                        clothModel = T.STYLE.ToInt();
                        break;
                    case 2:
                        weaponModel = T.STYLE.ToInt();
                        break;
                    case 3:
                        wingModel = T.STYLE.ToInt();
                        break;
                    case 4:
                        break;
                }
            }
        }

        int style200 = 0;
        int style100 = 0;

        // Scans all recorded equipment for SUB_TYPE 100 and 200 styles; when several match, the
        // last one enumerated wins.
        foreach (KeyValuePair<int, EquipmentItem> item in EquipmentPackIndexs)
        {
            if (item.Value.ItemConfig.SUB_TYPE == 100)
            {
                style100 = item.Value.ItemConfig.STYLE;
            }

            if (item.Value.ItemConfig.SUB_TYPE == 200)
            {
                style200 = item.Value.ItemConfig.STYLE;
            }

        }

        // Equipment styles are used only when no fashion set a value. For example, a fashion
        // weapon of 0 and a SUB_TYPE 200 item with STYLE 3005 give weaponModel 3005.
        if (clothModel == 0)
        {
            clothModel = style100;
        }

        if (weaponModel == 0)
        {
            weaponModel = style200;
        }

        ModelMgr.SpawnGuiCharModel(ModelMgr.transform, msg_.PlayerMsg.Career, msg_.PlayerMsg.Gender, weaponModel, clothModel, 0, 200, false, false);

    }


    public void Closed()
    {
        // Hides the pad first. The social info panel is reopened only when the social data flag is
        // set, and the flag is reset so this happens once.
        ShowPad(false);

        if (PadDataManager._socialData.NeedReturnToFriendPanel)
        {
            GUIManager.MainGUIPanel.ShowPad_SocialInfo();
            PadDataManager._socialData.NeedReturnToFriendPanel = false;
        }


    }

    protected override void OnDisable()
    {
        // On disable the background is unloaded, OnCloseDo runs once and is cleared, and the whole
        // GameObject is destroyed, so this instance is not reused after it is hidden.
        base.OnDisable();
        LuaHelper.UnloadObject("roleBg", false);
        if (OnCloseDo != null)
        {
            OnCloseDo();
            OnCloseDo = null;
        }
        GameObject.Destroy(this.gameObject);
    }
}
