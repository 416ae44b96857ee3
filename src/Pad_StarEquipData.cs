/*
 * Keeps the client-side state for star equips and star spirits, and keeps it in step with server
 * replies. The handlers rebuild or patch that state, recompute attributes, and then refresh the
 * equip model and the star equip panel when they exist. Equips begin as inactive placeholders
 * built from config by InitData, and AddStarEquipData replaces each one with the server record.
 * Every spirit sits in _dicAllStarSpiritData, and the same objects also appear either in the
 * level-sorted _listAllStarSpirit (not inlaid) or in a per-type map (inlaid). The inlay handlers
 * write into whichever map NowSelectStarSpiritMapID names, so the int overload of
 * OnGetStarSpiritDataMsgReturn must set it first. The four Init…Items builders share
 * CanInlayStarItems, so it holds only the result of the last call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using com.game.data.bean;
using Com.Message;

public class Pad_StarEquipData : PadData_base
{
    /// <summary>
    /// Owned equips are keyed by PlayerStarId, and InitData placeholders are keyed by their config
    /// ID, which is also their StarId. AddStarEquipData replaces this reference with a new
    /// dictionary, so other code holding the old reference keeps seeing stale data.
    /// </summary>
    public Dictionary<int, StarEquipData> _dicAllStarEquipData;
    /// <summary>
    /// Every known spirit, keyed by playerStarSpiritID. Its values are the same objects that
    /// _listAllStarSpirit holds, so a flag set through either collection shows in both.
    /// </summary>
    public Dictionary<int, StarSpiritData> _dicAllStarSpiritData;
    /// <summary>
    /// Only spirits that are not inlaid, re-sorted by Level after most changes. A new list is
    /// assigned on each sort.
    /// </summary>
    public List<StarSpiritData> _listAllStarSpirit;
    /// <summary>
    /// Keyed by spirit Type. Each map's SpiritAttachItemList maps a position to the
    /// playerStarSpiritID inlaid there.
    /// </summary>
    public Dictionary<int, StarSpiritMapData> _dicAllStarSpiritMapData;

    /// <summary>
    /// PlayerStarId of the dressed equip. OnDressStarEquipMsgReturn resets it to 0 on undress.
    /// </summary>
    public int NowSelectStarEquipPlayerStarId;
    public BagItem StarItem;
    /// <summary>
    /// Shared result list for the four candidate builders, each of which clears it first. It holds
    /// bag PlayerBackpackIDs from the two star-item builders and playerStarSpiritIDs from the two
    /// spirit builders.
    /// </summary>
    public List<int> CanInlayStarItems;
    public TimeCount timeleft;      //剩余抽奖时间

    public int NowSelectStarSpiritMapID;
    /// <summary>
    /// A single instance that GetStarSpritItemID reuses, so each call overwrites the result any
    /// earlier caller still holds.
    /// </summary>
    private ShowSelectBagItemData showdata;

    /// <summary>
    /// All collections are created here so that any message handler can run before InitData or the
    /// first full sync.
    /// </summary>
    public Pad_StarEquipData()
    {
        _dicAllStarEquipData = new Dictionary<int, StarEquipData>();
        _dicAllStarSpiritData = new Dictionary<int, StarSpiritData>();
        _listAllStarSpirit = new List<StarSpiritData>();
        _dicAllStarSpiritMapData = new Dictionary<int, StarSpiritMapData>();

        StarItem = BagItem.Create(BagItemType.Generic);
        CanInlayStarItems = new List<int>();
        showdata = new ShowSelectBagItemData();
    }

    /// <summary>
    /// Adds one inactive placeholder per config row, at step 1, level 1 and 0 exp. A row is skipped
    /// if its ID is already a key or is already the StarId of any entry, so an equip loaded from
    /// the server under its PlayerStarId blocks its own placeholder.
    /// </summary>
    public void InitData()
    {
        for (int i = 0; i < LoadConfigManager.starEquipContainer.list.Count; i++)
        {
            T_base_starability readdata = LoadConfigManager.starEquipContainer.list[i];
            StarEquipData redata = new StarEquipData(readdata.ID, readdata.ID);
            redata.IsActive = false;
            redata.SetStepInfo(1);
            redata.SetLevelInfo(1, 0);
            //添加到数据集合中
            if(!_dicAllStarEquipData.ContainsKey(readdata.ID) && !CheckHasStarEquip(readdata.ID))
            {
                _dicAllStarEquipData.Add(readdata.ID, redata);
            }
        }
    }

    /// <summary>
    /// Linear scan by StarId rather than by key, because owned equips are keyed by PlayerStarId and
    /// not by the config ID.
    /// </summary>
    private bool CheckHasStarEquip(int starid)
    {
        foreach(var item in _dicAllStarEquipData)
        {
            if(item.Value.StarId == starid)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Removes at most one entry with the given StarId. The break right after Remove ends the
    /// foreach before it can continue over the modified dictionary.
    /// </summary>
    private void RemoveOldStarEquip(int starid)
    {
        foreach(var item in _dicAllStarEquipData)
        {
            if(item.Value.StarId == starid)
            {
                _dicAllStarEquipData.Remove(item.Key);
                break;
            }
        }
    }

    /// <summary>
    /// Builds a complete StarEquipData from one server record and stores it under PlayerStarId.
    /// Both OnShowStarEquipInfoMsgReturn and OnActiveStarEquipMsgReturn rely on this to replace the
    /// placeholder of the same StarId.
    /// </summary>
    public void AddStarEquipData(Com.Message.obretix_wwStarPreciousInfo starEquipinfo)
    {
        //星宝数据
        StarEquipData redata = new StarEquipData(starEquipinfo.PlayerStarpreciousID, starEquipinfo.StarpreciousID); ;
        redata.SetStepInfo(starEquipinfo.StarpreciousStep);
        redata.SetLevelInfo(starEquipinfo.StarpreciousLevel, starEquipinfo.StarpreciousExp);
        redata.IsActive = true;
        // A DressState of 1 means dressed, and any other value means not dressed.
        redata.IsOnDress = starEquipinfo.DressState == 1 ? true : false;
        if (starEquipinfo.DressState == 1)
        {
            NowSelectStarEquipPlayerStarId = redata.PlayerStarId;
            if (PlayController.Instance != null)
            {
                PlayController.Instance.components.equipModelMgr.RefreshEquips();
            }
        }
        //附魂数据
        redata.StarAttachItemDic.Clear();
        // Attach slots are rebuilt from PosList. A repeated Key in PosList would make Add throw.
        for (int i = 0; i < starEquipinfo.PosList.Count; i++)
        {
            redata.StarAttachItemDic.Add(starEquipinfo.PosList[i].Key, starEquipinfo.PosList[i].Value);
        }
        //属性数据
        redata.ComputeStarEquipAtt();
        //已装备技能数据
        redata.StarLearnedSkillList.Clear();
        for (int i = 0; i < starEquipinfo.NowSkills.Count; i++)
        {
            redata.StarLearnedSkillList.Add(starEquipinfo.NowSkills[i]);
        }
        //当前星技信息
        redata._dicNowStarSkillID.Clear();
        // The current-skill map is keyed by baseSkID from partner data. A skill that partner data
        // does not know is left out of this map but stays in StarLearnedSkillList. Two skills with
        // the same baseSkID would make Add throw.
        for (int i = 0; i < starEquipinfo.NowSkills.Count; i++)
        {
            var skillinfo = PadDataManager._partnerData.GetPartnerSkinfoBySkid(starEquipinfo.NowSkills[i]);
            if (skillinfo == null)
            {
                continue;
            }
            StarSkill skill = new StarSkill((int)skillinfo.skid, (int)skillinfo.sklvl);
            redata._dicNowStarSkillID.Add(skillinfo.baseSkID, skill);
        }
        //更新数据
        RemoveOldStarEquip(starEquipinfo.StarpreciousID);
        if (!_dicAllStarEquipData.ContainsKey(redata.PlayerStarId))
        {
            _dicAllStarEquipData.Add(redata.PlayerStarId, redata);
        }
        else
        {
            _dicAllStarEquipData[redata.PlayerStarId] = redata;
        }
        // Rebuilds the dictionary by inserting the entries in ascending StarId order. This also
        // drops the old dictionary instance.
        _dicAllStarEquipData = _dicAllStarEquipData.OrderBy(o => o.Value.StarId).ToDictionary(dic => dic.Key,dic => dic.Value);
    }

    /// <summary>
    /// A full sync clears everything first, InitData placeholders included, so afterwards only
    /// equips from the server remain until InitData runs again. The panel is then reopened at index
    /// 0.
    /// </summary>
    public void OnShowStarEquipInfoMsgReturn(Com.Message.obretix_wwS_SHOW_STAR_PRECIOUS_INFO allStarEquipData)
    {
        _dicAllStarEquipData.Clear();
        for (int j = 0; j < allStarEquipData.List.Count; j++)
        {
            AddStarEquipData(allStarEquipData.List[j]);
        }

        if(GUIManager._Pad_StarEquip != null)
        {
            GUIManager._Pad_StarEquip.InitStarEquipPanel(0);
        }
    }

    /// <summary>
    /// Activation adds or replaces one equip and keeps the panel on its current index.
    /// </summary>
    public void OnActiveStarEquipMsgReturn(Com.Message.obretix_wwS_ACTIVE_STAR_PRECIOUS msg)
    {
        AddStarEquipData(msg.SpInfo);

        if(GUIManager._Pad_StarEquip != null)
        {
            GUIManager._Pad_StarEquip.InitStarEquipPanel(GUIManager._Pad_StarEquip.nowSelectStarEquipIndex);
        }
    }

    /// <summary>
    /// Upserts the item in slot spPos. If the equip id is unknown, no data changes, but the panel
    /// handler is still called.
    /// </summary>
    public void OnInlayStarEquipMsgReturn(int playerstarequipID, int spPos, int itemid)
    {
        if(_dicAllStarEquipData.ContainsKey(playerstarequipID))
        {
            if(!_dicAllStarEquipData[playerstarequipID].StarAttachItemDic.ContainsKey(spPos))
            {
                _dicAllStarEquipData[playerstarequipID].StarAttachItemDic.Add(spPos, itemid);
            }
            else
            {
                _dicAllStarEquipData[playerstarequipID].StarAttachItemDic[spPos] = itemid;
            }
            _dicAllStarEquipData[playerstarequipID].ComputeStarEquipAtt();
        }

        if(GUIManager._Pad_StarEquip != null)
        {
            GUIManager._Pad_StarEquip.OnInlayStarEquipMsgReturn(playerstarequipID, spPos, itemid);
        }
    }

    /// <summary>
    /// Uses the same upsert as the inlay handler. The slot keeps whatever itemid is passed in and
    /// is never removed, so the key stays in StarAttachItemDic.
    /// </summary>
    public void OnInlayStarEquipClearMsgReturn(int playerstarequipID, int spPos, int itemid)
    {
        if (_dicAllStarEquipData.ContainsKey(playerstarequipID))
        {
            if (!_dicAllStarEquipData[playerstarequipID].StarAttachItemDic.ContainsKey(spPos))
            {
                _dicAllStarEquipData[playerstarequipID].StarAttachItemDic.Add(spPos, itemid);
            }
            else
            {
                _dicAllStarEquipData[playerstarequipID].StarAttachItemDic[spPos] = itemid;
            }
            _dicAllStarEquipData[playerstarequipID].ComputeStarEquipAtt();
        }

        if (GUIManager._Pad_StarEquip != null)
        {
            GUIManager._Pad_StarEquip.OnInlayStarEquipClearMsgReturn(playerstarequipID, spPos, itemid);
        }
    }

    /// <summary>
    /// Level and exp always update for a known equip. The skill fields change only when NewSkillID
    /// is non-zero and differs from SkillID.
    /// </summary>
    public void OnUplevelStarEquipMsgReturn(Com.Message.obretix_wwS_UPLV_STAR_PRECIOUS msg)
    {
        if(_dicAllStarEquipData.ContainsKey(msg.PlayerStarpreciousID))
        {
            _dicAllStarEquipData[msg.PlayerStarpreciousID].SetLevelInfo(msg.StarpreciousLevel, msg.StarpreciousExp);
            if(msg.NewSkillID != 0)
            {
                // The skill list is only touched when SkillID differs from NewSkillID; otherwise
                // only level and exp change.
                if(msg.SkillID != msg.NewSkillID)
                {
                    // If NewSkillID is missing from partner data, ksid and lvl stay 0 and the
                    // skill is stored under base id 0.
                    int ksid = 0;
                    int lvl = 0;
                    if (PadDataManager._partnerData._dicAllPartnerSkills.ContainsKey(msg.NewSkillID))
                    {
                        ksid = PadDataManager._partnerData._dicAllPartnerSkills[msg.NewSkillID].baseSkID;
                        lvl = (int)PadDataManager._partnerData._dicAllPartnerSkills[msg.NewSkillID].sklvl;
                    }
                    // Example: SkillID 101 becomes NewSkillID 102, both with base 100. When base
                    // 100 is already present, 101 is removed from the list, 102 is added, and
                    // entry 100 becomes StarSkill(102, lvl). When base 100 is absent, 102 is added
                    // without removing 101.
                    if(!_dicAllStarEquipData[msg.PlayerStarpreciousID]._dicNowStarSkillID.ContainsKey(ksid))
                    {
                        _dicAllStarEquipData[msg.PlayerStarpreciousID].StarLearnedSkillList.Add(msg.NewSkillID);
                        _dicAllStarEquipData[msg.PlayerStarpreciousID]._dicNowStarSkillID.Add(ksid, new StarSkill(msg.NewSkillID, lvl));
                    }
                    else
                    {
                        _dicAllStarEquipData[msg.PlayerStarpreciousID].StarLearnedSkillList.Remove(msg.SkillID);
                        _dicAllStarEquipData[msg.PlayerStarpreciousID].StarLearnedSkillList.Add(msg.NewSkillID);
                        _dicAllStarEquipData[msg.PlayerStarpreciousID]._dicNowStarSkillID[ksid] = new StarSkill(msg.NewSkillID, lvl);
                    }
                }
            }
            // Attributes are recomputed even when only level and exp changed.
            _dicAllStarEquipData[msg.PlayerStarpreciousID].ComputeStarEquipAtt();
        }

        if(GUIManager._Pad_StarEquip != null)
        {
            GUIManager._Pad_StarEquip.InitStarEquipPanel(GUIManager._Pad_StarEquip.nowSelectStarEquipIndex);
            // When the level-up panel is open, its click handler runs again so the panel shows the
            // new values.
            if(GUIManager._Pad_StarEquip.fnUpLevelPanel.activeSelf)
            {
                GUIManager._Pad_StarEquip.OnUpLevelBtnClick();
            }
        }
    }

    /// <summary>
    /// The equip model is refreshed even when the id is unknown, because a step change can alter
    /// how the dressed equip looks.
    /// </summary>
    public void OnUpStepStarEquipMsgReturn(Com.Message.obretix_wwS_UPSTEP_STAR_PRECIOUS msg)
    {
        if(_dicAllStarEquipData.ContainsKey(msg.PlayerStarpreciousID))
        {
            _dicAllStarEquipData[msg.PlayerStarpreciousID].SetStepInfo(msg.StarpreciousStep);
            _dicAllStarEquipData[msg.PlayerStarpreciousID].ComputeStarEquipAtt();
        }

        if(PlayController.Instance != null)
        {
            PlayController.Instance.components.equipModelMgr.RefreshEquips();
        }

        if(GUIManager._Pad_StarEquip != null)
        {
            GUIManager._Pad_StarEquip.InitStarEquipPanel(GUIManager._Pad_StarEquip.nowSelectStarEquipIndex);
        }
    }

    /// <summary>
    /// At most one equip ends up dressed, because every entry other than the matching key is
    /// undressed. If no key matches, all entries are undressed and NowSelectStarEquipPlayerStarId
    /// keeps its old value. The flags can be set inside foreach because StarEquipData values are
    /// references.
    /// </summary>
    public void OnDressStarEquipMsgReturn(int playerStarpreciousID, int dressState)
    {
        foreach(var item in _dicAllStarEquipData)
        {
            if(item.Key == playerStarpreciousID)
            {
                if (1 == dressState)
                {
                    item.Value.IsOnDress = true;
                    NowSelectStarEquipPlayerStarId = playerStarpreciousID;
                }
                else
                {
                    item.Value.IsOnDress = false;
                    NowSelectStarEquipPlayerStarId = 0;
                }
            }
            else
            {
                item.Value.IsOnDress = false;
            }
        }

        if(PlayController.Instance != null)
        {
            PlayController.Instance.components.equipModelMgr.RefreshEquips();
        }
        if(GUIManager._Pad_StarEquip != null)
        {
            GUIManager._Pad_StarEquip.InitStarEquipPanel(GUIManager._Pad_StarEquip.nowSelectStarEquipIndex);
        }
    }

    /// <summary>
    /// Uses the same skill replacement rules as OnUplevelStarEquipMsgReturn. Here attributes are
    /// recomputed only when newskillid is non-zero, including the case where it equals oldskillid.
    /// </summary>
    public void OnStarEquipUpgradeSkillMsgReturn(int PlayerStarpreciousID, int oldskillid, int newskillid)
    {
        if(_dicAllStarEquipData.ContainsKey(PlayerStarpreciousID))
        {
            int ksid = 0;
            int lvl = 0;
            if(newskillid != 0)
            {
                if(oldskillid == newskillid)
                {

                }
                else
                {
                    if (PadDataManager._partnerData._dicAllPartnerSkills.ContainsKey(newskillid))
                    {
                        ksid = PadDataManager._partnerData._dicAllPartnerSkills[newskillid].baseSkID;
                        lvl = (int)PadDataManager._partnerData._dicAllPartnerSkills[newskillid].sklvl;
                    }
                    if (!_dicAllStarEquipData[PlayerStarpreciousID]._dicNowStarSkillID.ContainsKey(ksid))
                    {
                        _dicAllStarEquipData[PlayerStarpreciousID].StarLearnedSkillList.Add(newskillid);
                        _dicAllStarEquipData[PlayerStarpreciousID]._dicNowStarSkillID.Add(ksid, new StarSkill(newskillid, lvl));
                    }
                    else
                    {
                        _dicAllStarEquipData[PlayerStarpreciousID].StarLearnedSkillList.Remove(oldskillid);
                        _dicAllStarEquipData[PlayerStarpreciousID].StarLearnedSkillList.Add(newskillid);
                        _dicAllStarEquipData[PlayerStarpreciousID]._dicNowStarSkillID[ksid] = new StarSkill(newskillid, lvl);
                    }
                }
                _dicAllStarEquipData[PlayerStarpreciousID].ComputeStarEquipAtt();
            }
        }
        if(GUIManager._Pad_StarEquip != null)
        {
            GUIManager._Pad_StarEquip.InitAttachSkillPanel();
            // The selected skill button is reused to refresh the open level-up panel.
            // NowSelectSkillIndex must be a valid index into StarSkillList.
            if(GUIManager._Pad_StarEquip.fnUpLevelPanel.activeSelf)
            {
                GUIManager._Pad_StarEquip.OnClickUpLevelSkill(GUIManager._Pad_StarEquip.StarSkillList[GUIManager._Pad_StarEquip.NowSelectSkillIndex].StarSkillItemBtn.gameObject);
            }
        }
    }

    /// <summary>
    /// Picks bag items whose SUB_TYPE matches exactly and whose LEVEL is at most the given level.
    /// With level 3, for example, items of level 1 to 3 qualify.
    /// </summary>
    public void InitCanInlayStarItems(int subtype, int level)
    {
        CanInlayStarItems.Clear();
        foreach(var item in PlayerManager.bagPacks.BagItemPackIndexs)
        {
            if(item.Value.ItemConfig.SUB_TYPE == subtype && item.Value.ItemConfig.LEVEL <= level)
            {
                CanInlayStarItems.Add(item.Value.PlayerBackpackID);
            }
        }
    }

    /// <summary>
    /// The order follows itemids. A repeated id adds its bag entries twice, and an id with several
    /// bag entries adds each of them.
    /// </summary>
    public void InitCanComposeStarItems(List<int> itemids)
    {
        CanInlayStarItems.Clear();
        for(int i = 0; i < itemids.Count; i++)
        {
            foreach(var item in PlayerManager.bagPacks.BagItemPackIndexs)
            {
                if(item.Value.ItemConfig.ITEM_ID == itemids[i])
                {
                    CanInlayStarItems.Add(item.Value.PlayerBackpackID);
                }
            }
        }
    }

    //镶嵌星灵可选物品列表
    public void InitCanInlayStarSpiritItems(int type)
    {
        // A spirit qualifies only if it is not inlaid, its Type matches, and that type's map
        // accepts its SubType. When no map exists for the type, the list stays empty.
        CanInlayStarItems.Clear();
        foreach(var item in _dicAllStarSpiritData)
        {
            if(!item.Value.isInlay && item.Value.Type == type)
            {
                if(_dicAllStarSpiritMapData.ContainsKey(type) && _dicAllStarSpiritMapData[type].CheckCanInlayStarSpirit(item.Value.SubType))
                {
                    CanInlayStarItems.Add(item.Value.playerStarSpiritID);
                }
            }
        }
    }
    //合成星灵可选物品列表
    public void InitCanComposeSpiritItems()
    {
        // Picks from every spirit that is not marked for composing and not inlaid.
        CanInlayStarItems.Clear();
        foreach(var item in _dicAllStarSpiritData)
        {
            if(!item.Value.isOnCompose && !item.Value.isInlay)
            {
                CanInlayStarItems.Add(item.Value.playerStarSpiritID);
            }
        }
    }

    /// <summary>
    /// Clears isOnCompose only on list entries, which are the spirits that are not inlaid. Because
    /// those are the same objects as the dictionary values, InitCanComposeSpiritItems sees the
    /// reset.
    /// </summary>
    public void SetDefaultStarSpiritData()
    {
        for(int i = 0; i < _listAllStarSpirit.Count; i++)
        {
            _listAllStarSpirit[i].isOnCompose = false;
        }
    }
    //星灵
    public ShowSelectBagItemData GetStarSpritItemID(int StarSpritid)
    {
        // The shared result is reset first, so an unknown id returns item 0, level 0 and empty
        // text.
        showdata.itemid = 0;
        showdata.level = 0;
        showdata.additon = string.Empty;

        string stradditon = string.Empty;
        if (_dicAllStarSpiritData.ContainsKey(StarSpritid))
        {
            showdata.itemid = _dicAllStarSpiritData[StarSpritid].ItemID;
            showdata.level = _dicAllStarSpiritData[StarSpritid].Level;

            // currentpro is read as "propertyKey,value". When the key is a known property, a
            // second part must exist, because strpro[1] is read.
            var strpro = _dicAllStarSpiritData[StarSpritid].currentpro.Split(',');
            if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(strpro[0]))
            {
                var attvalue = strpro[1].ToInt();
                // A rate property stores tenths of a percent, so a value of 125 shows as 12.5%.
                // Other properties show the raw text. The brackets are colour tag markup around
                // the value.
                if (LoadConfigManager.FighterPropertyContainer.dict[strpro[0]].IS_RATE == 1)
                {
                    stradditon = LoadConfigManager.FighterPropertyContainer.dict[strpro[0]].NAME + "：[53ff6b]" + attvalue / 10f + "[-]%\n";
                }
                else
                {
                    stradditon = LoadConfigManager.FighterPropertyContainer.dict[strpro[0]].NAME + "：[53ff6b]" + strpro[1] + "[-]\n";
                }
            }
            showdata.additon = stradditon;
        }
        return showdata;
    }
    //检查列表中是否还有该星灵
    private bool CheckHasStarSpirit(int key)
    {
        for (int i = 0; i < _listAllStarSpirit.Count; i++)
        {
            if (_listAllStarSpirit[i].playerStarSpiritID == key)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Creates an empty map for a new type only while at most 3 maps exist, so this path can bring
    /// the total to 4 but no higher.
    /// </summary>
    public void AddSpiritData(int type)
    {
        //添加星灵映射表
        if (_dicAllStarSpiritMapData.Count <= 3 && !_dicAllStarSpiritMapData.ContainsKey(type))
        {
            StarSpiritMapData redata = new StarSpiritMapData();
            redata.SpriteType = type;
            _dicAllStarSpiritMapData.Add(type, redata);
        }
    }

    /// <summary>
    /// Builds 10 local spirits with ids 0 to 9 and item ids 651001 to 651010, all of type 1, level
    /// 1 and exp 200. Ids 0 to 4 are inlaid into the type-1 map at positions 0 to 4, and ids 5 to 9
    /// go to the list, which is then sorted by level.
    /// </summary>
    private void AddTestStarSpiritData()
    {
        for(int i = 0; i < 10; i++)
        {
            StarSpiritData redata = new StarSpiritData();
            redata.playerStarSpiritID = i;
            redata.ItemID = 651000 + i + 1;
            redata.Pos = i;
            if(i < 5)
            {
                redata.isInlay = true;
            }
            else
            {
                redata.isInlay = false;
            }
            redata.Level = 1;
            redata.Exp = 200;
            redata.Type = 1;
            try
            {
                _dicAllStarSpiritData.Add(redata.playerStarSpiritID, redata);
                if(redata.isInlay)
                {
                    try
                    {
                    if (!_dicAllStarSpiritMapData.ContainsKey(redata.Type))
                    {
                        StarSpiritMapData maparetdata = new StarSpiritMapData();
                        maparetdata.SpriteType = redata.Type;

                        maparetdata.SpiritAttachItemList.Add(redata.Pos, redata.playerStarSpiritID);
                        //属性数据
                        maparetdata.ComputeStarSpiritAttr();

                        _dicAllStarSpiritMapData.Add(maparetdata.SpriteType, maparetdata);
                    }
                    else
                    {
                        _dicAllStarSpiritMapData[redata.Type].SpiritAttachItemList.Add(redata.Pos, redata.playerStarSpiritID);
                        _dicAllStarSpiritMapData[redata.Type].ComputeStarSpiritAttr();
                    }
                }
                    catch(Exception e)
                    {

                    }
                }
                else
                {
                    _listAllStarSpirit.Add(redata);
                }
            }
            catch(Exception e)
            {

            }
        }
        _listAllStarSpirit = _listAllStarSpirit.OrderBy(o => o.Level).ToList();
    }

    /// <summary>
    /// time is a server timestamp. The countdown is its distance from the current server time in
    /// seconds, so a timestamp 10 minutes ahead gives 600. A time of 0 or less leaves timeleft
    /// unchanged.
    /// </summary>
    public void InitSpiritExtractTimeData(int time)
    {
        if(time > 0)
        {
            var span = APP.Instance.timer.ConvertIntDateTime(time) - APP.Instance.timer.GetServerTime();
            timeleft = new TimeCount(span.TotalSeconds);
        }
    }

    /// <summary>
    /// Each spirit goes into the dictionary and then, depending on isInlay, into its type's map or
    /// into the list. This method does not sort, so its callers sort afterwards.
    /// </summary>
    private void AddStarSpiritData(Google.Protobuf.Collections.RepeatedField<obretix_wwXingLingItem> StarSpiritDatas)
    {
        for(int j = 0; j < StarSpiritDatas.Count; j++)
        {
            StarSpiritData redata = new StarSpiritData(StarSpiritDatas[j]);
            try
            {
                // A repeated playerStarSpiritID makes this Add throw, and the outer catch then
                // skips that spirit entirely.
                _dicAllStarSpiritData.Add(redata.playerStarSpiritID, redata);
                if (redata.isInlay)
                {
                    try
                    {
                        // A repeated Pos within a type throws here. The inner catch then leaves
                        // the spirit in the dictionary but in neither the map nor the list.
                        if (!_dicAllStarSpiritMapData.ContainsKey(redata.Type))
                        {
                            StarSpiritMapData maparetdata = new StarSpiritMapData();
                            maparetdata.SpriteType = redata.Type;

                            maparetdata.SpiritAttachItemList.Add(redata.Pos, redata.playerStarSpiritID);
                            //属性数据
                            maparetdata.ComputeStarSpiritAttr();

                            _dicAllStarSpiritMapData.Add(maparetdata.SpriteType, maparetdata);
                        }
                        else
                        {
                            _dicAllStarSpiritMapData[redata.Type].SpiritAttachItemList.Add(redata.Pos, redata.playerStarSpiritID);
                            _dicAllStarSpiritMapData[redata.Type].ComputeStarSpiritAttr();
                        }
                    }
                    catch (Exception e)
                    {

                    }
                }
                else
                {
                    _listAllStarSpirit.Add(redata);
                }
            }
            catch (Exception e)
            {

            }
        }
    }

    /// <summary>
    /// A full sync clears all three spirit collections before rebuilding them.
    /// NowSelectStarSpiritMapID is left as it was.
    /// </summary>
    public void OnGetStarSpiritDataMsgReturn(Com.Message.obretix_wwS_GET_XING_LING msg)
    {
        _listAllStarSpirit.Clear();
        _dicAllStarSpiritData.Clear();
        _dicAllStarSpiritMapData.Clear();
        AddStarSpiritData(msg.List);

        _listAllStarSpirit = _listAllStarSpirit.OrderBy(o => o.Level).ToList();
        if (GUIManager._Pad_StarEquip != null)
        {
            GUIManager._Pad_StarEquip.ShowSpiritMap();
        }
    }

    /// <summary>
    /// Changes no spirit data. It only records which map the inlay handlers below will write into,
    /// and then redraws that map.
    /// </summary>
    public void OnGetStarSpiritDataMsgReturn(int currentSelectType)
    {
        NowSelectStarSpiritMapID = currentSelectType;
        if (GUIManager._Pad_StarEquip != null)
        {
            GUIManager._Pad_StarEquip.ShowSpiritMap();
        }
    }

    /// <summary>
    /// The spirit is removed from the list whatever the value of isInlay. An unknown id does
    /// nothing, not even a UI call.
    /// </summary>
    public void OnInlayStarSpiritMsgReturn(int starSpiritId, int pos, bool isInlay)
    {
        if(_dicAllStarSpiritData.ContainsKey(starSpiritId))
        {
            _dicAllStarSpiritData[starSpiritId].Pos = pos;
            _dicAllStarSpiritData[starSpiritId].isInlay = isInlay;

            for(int i = 0; i < _listAllStarSpirit.Count; i++)
            {
                if(_listAllStarSpirit[i].playerStarSpiritID == starSpiritId)
                {
                    _listAllStarSpirit.RemoveAt(i);
                    break;
                }
            }

            // The spirit is written into the selected map, not the map for its own Type. Any
            // spirit already at pos is overwritten in the map, but its own record and the list are
            // not touched here.
            if(_dicAllStarSpiritMapData.ContainsKey(NowSelectStarSpiritMapID))
            {
                if(!_dicAllStarSpiritMapData[NowSelectStarSpiritMapID].SpiritAttachItemList.ContainsKey(pos))
                {
                    _dicAllStarSpiritMapData[NowSelectStarSpiritMapID].SpiritAttachItemList.Add(pos, starSpiritId);
                }
                else
                {
                    _dicAllStarSpiritMapData[NowSelectStarSpiritMapID].SpiritAttachItemList[pos] = starSpiritId;
                }
                _dicAllStarSpiritMapData[NowSelectStarSpiritMapID].ComputeStarSpiritAttr();
            }
            _listAllStarSpirit = _listAllStarSpirit.OrderBy(o => o.Level).ToList();
            if(GUIManager._Pad_StarEquip != null)
            {
                GUIManager._Pad_StarEquip.OnInlayStarSpiritMsgReturn(starSpiritId, pos, _dicAllStarSpiritData[starSpiritId].ItemID);
            }
        }
    }

    /// <summary>
    /// Puts the spirit back into the list if it is missing, and removes its position from the
    /// selected map. Pos is not reset, so the panel is told the slot the spirit just left.
    /// </summary>
    public void OnOffInlayStarSpiritMsgReturn(int starSpiritId)
    {
        if (_dicAllStarSpiritData.ContainsKey(starSpiritId))
        {
            _dicAllStarSpiritData[starSpiritId].isInlay = false;
            if(!CheckHasStarSpirit(starSpiritId))
            {
                _listAllStarSpirit.Add(_dicAllStarSpiritData[starSpiritId]);
            }

            if (_dicAllStarSpiritMapData.ContainsKey(NowSelectStarSpiritMapID))
            {
                if (_dicAllStarSpiritMapData[NowSelectStarSpiritMapID].SpiritAttachItemList.ContainsKey(_dicAllStarSpiritData[starSpiritId].Pos))
                {
                    _dicAllStarSpiritMapData[NowSelectStarSpiritMapID].SpiritAttachItemList.Remove(_dicAllStarSpiritData[starSpiritId].Pos);
                }
                _dicAllStarSpiritMapData[NowSelectStarSpiritMapID].ComputeStarSpiritAttr();
            }
            _listAllStarSpirit = _listAllStarSpirit.OrderBy(o => o.Level).ToList();
            if (GUIManager._Pad_StarEquip != null)
            {
                GUIManager._Pad_StarEquip.OnInlayStarSpiritClearMsgReturn(starSpiritId, _dicAllStarSpiritData[starSpiritId].Pos, 0);
            }
        }
    }

    /// <summary>
    /// Applies a compose result. The consumed spirits in XlList are removed, and then the surviving
    /// target spirit takes the server's new exp, item, position, level and type.
    /// </summary>
    public void OnComposeStarSpiritMsgReturn(Com.Message.obretix_wwS_UPLV_XING_LING msg)
    {
        //移除旧的数据
        for (int i = 0; i < msg.XlList.Count; i++)
        {
            if (_dicAllStarSpiritData.ContainsKey(msg.XlList[i]))
            {
                _dicAllStarSpiritData.Remove(msg.XlList[i]);
            }
            for (int j = 0; j < _listAllStarSpirit.Count; j++)
            {
                if (_listAllStarSpirit[j].playerStarSpiritID == msg.XlList[i])
                {
                    _listAllStarSpirit.RemoveAt(j);
                    break;
                }
            }
        }
        // This sort runs before the target's level changes, so the list keeps its pre-compose
        // order until the next re-sort.
        _listAllStarSpirit = _listAllStarSpirit.OrderBy(o => o.Level).ToList();

        if (_dicAllStarSpiritData.ContainsKey(msg.XinglingItem.obretix_wwXingLingItemID))
        {
            _dicAllStarSpiritData[msg.XinglingItem.obretix_wwXingLingItemID].Exp = msg.XinglingItem.CurExp;
            _dicAllStarSpiritData[msg.XinglingItem.obretix_wwXingLingItemID].ItemID = msg.XinglingItem.ItemID;
            _dicAllStarSpiritData[msg.XinglingItem.obretix_wwXingLingItemID].Pos = msg.XinglingItem.Pos;
            // A Location of 1 means inlaid, and any other value means not inlaid.
            _dicAllStarSpiritData[msg.XinglingItem.obretix_wwXingLingItemID].isInlay = (msg.XinglingItem.Location == 1 ? true : false);
            _dicAllStarSpiritData[msg.XinglingItem.obretix_wwXingLingItemID].Level = msg.XinglingItem.Level;
            _dicAllStarSpiritData[msg.XinglingItem.obretix_wwXingLingItemID].Type = msg.XinglingItem.Type;
            // The need to the next level and the properties follow the new level (t_base_starrune_level).
            _dicAllStarSpiritData[msg.XinglingItem.obretix_wwXingLingItemID].GetUpLevelData();
            // Only a spirit that is not inlaid has a list entry to update. If the target is
            // inlaid, the loop finds nothing.
            for (int j = 0; j < _listAllStarSpirit.Count; j++)
            {
                if (_listAllStarSpirit[j].playerStarSpiritID == msg.XinglingItem.obretix_wwXingLingItemID)
                {
                    _listAllStarSpirit[j].Exp = msg.XinglingItem.CurExp;
                    _listAllStarSpirit[j].ItemID = msg.XinglingItem.ItemID;
                    _listAllStarSpirit[j].Pos = msg.XinglingItem.Pos;
                    _listAllStarSpirit[j].isInlay = (msg.XinglingItem.Location == 1 ? true : false);
                    _listAllStarSpirit[j].Level = msg.XinglingItem.Level;
                    _listAllStarSpirit[j].Type = msg.XinglingItem.Type;
                    break;
                }
            }

            // The panel is updated only when the target spirit is known. Removals of consumed
            // spirits still take effect in either case.
            if(GUIManager._Pad_StarEquip != null)
            {
                GUIManager._Pad_StarEquip.ShowSpiritCostlist(msg.XinglingItem.obretix_wwXingLingItemID);
            }
        }
    }

    /// <summary>
    /// Drawn spirits are added to the existing collections without clearing them. The countdown
    /// uses the same timestamp-to-seconds conversion as InitSpiritExtractTimeData, and the reward
    /// panel shows the raw drawn list.
    /// </summary>
    public void OnSpiritExtractMsgReturn(Com.Message.obretix_wwS_DRAW_XING_LING msg)
    {
        AddStarSpiritData(msg.DList);
        _listAllStarSpirit = _listAllStarSpirit.OrderBy(o => o.Level).ToList();
        if (msg.CountDown > 0)
        {
            var span = APP.Instance.timer.ConvertIntDateTime(msg.CountDown) - APP.Instance.timer.GetServerTime();
            timeleft = new TimeCount(span.TotalSeconds);

        }
        if (GUIManager._Pad_StarEquip != null)
        {
            GUIManager._Pad_StarEquip.ShowRewardPanel(msg.DList);
        }
    }
}
