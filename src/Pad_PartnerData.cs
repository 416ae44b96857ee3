/*
 * Builds and keeps the client-side partner state from the equipment and bag indexes in
 * PlayerManager.bagPacks, tracks which partner is fighting, and applies server replies for rename,
 * level, qualification, skills, fight state, possession and strengthening. Each reply updates both
 * the item record and its PartnerData copy, then refreshes the partner panel and main HUD when
 * they exist. initPartnerData must run first, because the skill queries, the HUD code and
 * initMagicElementsData all read _dicAllPartnerData and NowFightPartnerPlayerBackpackID. The four
 * magicArrayList slots hold possessed partners and magic elements, and ShowPossessedAttributes is
 * recomputed after each slot change.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.game.data.bean;
using XLua;

public class Pad_PartnerData : PadData_base
{
     /// <summary>
     /// The player's own partners, filled by initPartnerData with the keys of the source equipment
     /// or bag index. Most handlers look entries up by PlayerBackpackID, so they expect those keys
     /// to equal the item's PlayerBackpackID.
     /// </summary>
     public Dictionary<int, PartnerData> _dicAllPartnerData;
     /// <summary>
     /// Partners built by AddExternPartner from another item set. They are kept apart from
     /// _dicAllPartnerData, so they never affect the fighting partner, the counts or the HUD.
     /// </summary>
     public Dictionary<int,PartnerData> _dicExternPartnerData;
      /// <summary>
      /// Number of partners found in the equipment index alone. It is taken before bag partners are
      /// added, and ReflashPartnerPanelShow uses it as the slot limit.
      /// </summary>
      public int OnEquipPartnerCount;
      public int newPartnerBackpackID;
      
     /// <summary>
     /// Skill info keyed by skill ID. The lookup helpers below return 0 or null for an unknown ID,
     /// so callers treat 0 as "no skill".
     /// </summary>
     public Dictionary<int, skillsInfo> _dicAllPartnerSkills;
      /// <summary>
      /// Skill books keyed by base skill ID. CheckPadRed reads only element [0] of each list, so
      /// every stored list needs at least one entry.
      /// </summary>
      public Dictionary<int,List<skillsInfo>> _dicAllPartnerSkillBooks;
    /// <summary>
    /// 所有图鉴内的伙伴数据
    /// </summary>
     public Dictionary<int, PartnerData> _dicAllIlluPartnerData;
      /// <summary>
      /// Four fixed possession slots, indexed 0 to 3. futiPos and the possession replies use
      /// positions 1 to 4, which are turned into indices by subtracting one.
      /// </summary>
      public MagicArray[] magicArrayList;
      /// <summary>
      /// For each SUBTYPE, the distinct STRONG_LEVEL values from the strong-pro config, in config
      /// order. It is filled once by InitMagicElementsStrengthenInfo.
      /// </summary>
      public Dictionary<int, List<int>> StrengProDic;
      public ShowPossessedAttribute ShowPossessedAttributes;
      /// <summary>
      /// Backpack ID of the partner in fight status 1, or 0 when none. A value of 0 sends the HUD
      /// to the relive or hidden state.
      /// </summary>
      public int NowFightPartnerPlayerBackpackID;
      /// <summary>
      /// Stays -1 until initPartnerData copies the LEVEL of the last qualification-level config
      /// entry. Before that, the comparison in CheckPadRed fails for any QualificLevel of -1 or
      /// more, so no qualification red dot can show.
      /// </summary>
      public int MaxPartnerZiZhiLevel;

      /// <summary>
      /// Set to the partner that last entered fight state 2 and cleared when any partner enters
      /// state 1. When nobody fights and this is non-zero, the HUD shows a grey head with the
      /// relive timer.
      /// </summary>
      public int cacheOldDeathPartnerPlayerBackpackID;

    /// <summary>
    /// 伙伴红点显示配置（背包）
    /// </summary>
    public Dictionary<int, PartnerRed> partnerRed;
    /// <summary>
    /// True after CheckPadRed when at least one equipped partner can raise qualification or learn a
    /// skill from a book in the bag.
    /// </summary>
    public bool AllCanRed;

     public Pad_PartnerData()
    {
        _dicAllPartnerData = new Dictionary<int, PartnerData>();
        _dicExternPartnerData = new Dictionary<int, PartnerData>();
        _dicAllPartnerSkills = new Dictionary<int, skillsInfo>();
        _dicAllPartnerSkillBooks = new Dictionary<int, List<skillsInfo>>();
        _dicAllIlluPartnerData = new Dictionary<int, PartnerData>();
        // The second constructor argument of each slot equals the MagicArrayType that
        // initPartnerData assigns for futiPos 1, 2, 3 and 4. The slot order must stay in step with
        // that switch.
        magicArrayList = new MagicArray[] { new MagicArray(6200, 2100), new MagicArray(6200, 2200), new MagicArray(6200, 2300), new MagicArray(6200, 2400) };
        StrengProDic = new Dictionary<int, List<int>>();  
        ShowPossessedAttributes = new ShowPossessedAttribute();
        MaxPartnerZiZhiLevel = -1;

        partnerRed = new Dictionary<int, PartnerRed>();
    }
    /// <summary>
    /// 获取对应技能的技能ID
    /// </summary>
    /// <param name="partnerSkillID"></param>
    /// <returns></returns>
     public int GetPartnerBaseSkillIDBySkillID(int partnerSkillID)
    {
        int _baseSkillID = 0;
        if (_dicAllPartnerSkills.ContainsKey(partnerSkillID))
        {
            _baseSkillID = _dicAllPartnerSkills[partnerSkillID].baseSkID;
        }
        return _baseSkillID;
    }
    /// <summary>
    /// 获取对应技能ID的等级
    /// </summary>
    /// <param name="partnerSkillID"></param>
    /// <returns></returns>
     public int GetPartnerSkillLevelBySkillID(int partnerSkillID)
    {
        int _partnerSkillLevel = 0;
        if (_dicAllPartnerSkills.ContainsKey(partnerSkillID))
        {
            _partnerSkillLevel = (int)_dicAllPartnerSkills[partnerSkillID].sklvl;
        }
        return _partnerSkillLevel;
    }

    /// <summary>
    /// 获取当前出战伙伴学习的技能
    /// </summary>
    /// <returns></returns>
     public IList<int> GetAllPartnerLearnSkills()
    {
        return GetAllPartnerLearnSkillByBackID(NowFightPartnerPlayerBackpackID);
    }
    /// <summary>
    /// 获取伙伴当前的主动技能id
    /// </summary>
    /// <returns></returns>
     public int GetPartnerManualSkillId()
    {
        IList<int> skIds = GetAllPartnerLearnSkills();
        // The null check is needed because GetAllPartnerLearnSkillByBackID returns null when the
        // fighting partner has no entry.
        if (skIds == null || skIds.Count == 0)
        {            
            return 0;
        }
        for (int i = 0; i < skIds.Count; i++)
        {
            if (IsSkillManual(skIds[i]))
            {
                return skIds[i];
            }
        }        
        return 0;
    }

    /// <summary>
    /// 获取伙伴学习的技能
    /// </summary>
    /// <returns></returns>
    public IList<int> GetAllPartnerLearnSkillByBackID(int PlayerBackpackID)
    {
        if (!_dicAllPartnerData.ContainsKey(PlayerBackpackID))
        {
            return null;
        }
        PartnerData target = _dicAllPartnerData[PlayerBackpackID];
        return target.PartnerLearnedSkillList;   
    }
    /// <summary>
    /// 技能是否为自动释放技能
    /// </summary>
    /// <param name="skillid"></param>
    /// <returns></returns>
     public bool IsSkillCanAutoUse(int skillid)
    {
        if (!_dicAllPartnerData.ContainsKey(NowFightPartnerPlayerBackpackID))
        {
            return false;
        }
        PartnerData target = _dicAllPartnerData[NowFightPartnerPlayerBackpackID];
        int baseSkillId = GetPartnerBaseSkillIDBySkillID(skillid);
        return target.PartnerAutoSkillList.Contains(baseSkillId);
    }
    /// <summary>
    /// 是否伙伴主动技能
    /// </summary>
    /// <param name="skillid"></param>
    /// <returns></returns>
     public bool IsSkillManual(int skillid)
    {
        if (!_dicAllPartnerData.ContainsKey(NowFightPartnerPlayerBackpackID))
        {
            return false;
        }
        PartnerData target = _dicAllPartnerData[NowFightPartnerPlayerBackpackID];
        int baseSkillId = GetPartnerBaseSkillIDBySkillID(skillid);
        return target.PartnerManualSkillList.Contains(baseSkillId);
    }
    /// <summary>
    /// 根据技能id获取对应的技能信息
    /// </summary>
    /// <param name="partnerSkillID"></param>
    /// <returns></returns>
     public skillsInfo GetPartnerSkinfoBySkid(int partnerSkillID)
    {
         if (_dicAllPartnerSkills.ContainsKey(partnerSkillID))
         {
             return _dicAllPartnerSkills[partnerSkillID];
         }
         return null;
    }

    /// <summary>
    /// 初始化伙伴数据
    /// </summary>
     public void initPartnerData() 
    {
        // Only the dictionary is cleared. NowFightPartnerPlayerBackpackID and
        // cacheOldDeathPartnerPlayerBackpackID keep their old values unless a scanned item reports
        // fight status 1.
        _dicAllPartnerData.Clear();
        //装备在背包里 具有伙伴类型的装备 提取出来
        foreach (KeyValuePair<int, EquipmentItem> pair in PlayerManager.bagPacks.EquipmentPackIndexs)
        {
            //判断是否伙伴没有的话跳过啦
            int sub_type = pair.Value.ItemConfig.SUB_TYPE;
            EquipConst.EquipType equipType = (EquipConst.EquipType)sub_type;
            if (equipType == EquipConst.EquipType.EQUIP_SUBTYPE_PET)
            {
                // An item becomes a partner only if it has the pet subtype and also one of the two
                // partner item types.
                if (pair.Value.ItemConfig.TYPE == (int)AllEnum.ItemType.TYPE_EQUIPMENT_PARTNER || pair.Value.ItemConfig.TYPE == (int)AllEnum.ItemType.TYPE_MAGIC_PARTNER)
                {
                    PartnerData newPartnerData = new PartnerData();
                    newPartnerData.PlayerBackpackID = pair.Value.PlayerBackpackID;
                    newPartnerData.PartnerExp = pair.Value.PartnerExp;
                    newPartnerData.ICON = pair.Value.ItemConfig.ICON;
                    newPartnerData.ItemID = pair.Value.ItemId;
                    newPartnerData.ItemQuality = pair.Value.ItemConfig.QUALITY;
                    newPartnerData.TakeLevel = pair.Value.ItemConfig.LEVEL;
                    // Maps futiPos 1 to 4 onto slot index 0 to 3 and the matching slot type, and
                    // marks the partner possessed. Any other value, such as 0, skips the switch
                    // and leaves those fields as the PartnerData constructor set them.
                    switch (pair.Value.futiPos)
                    {
                        case 1:
                            newPartnerData.MagicArrayIndex = 0;
                            newPartnerData.MagicArrayType = 2100;
                            newPartnerData.IsPossessed = true;
                            break;
                        case 2:
                            newPartnerData.MagicArrayIndex = 1;
                            newPartnerData.MagicArrayType = 2200;
                            newPartnerData.IsPossessed = true;
                            break;
                        case 3:
                            newPartnerData.MagicArrayIndex = 2;
                            newPartnerData.MagicArrayType = 2300;
                            newPartnerData.IsPossessed = true;
                            break;
                        case 4:
                            newPartnerData.MagicArrayIndex = 3;
                            newPartnerData.MagicArrayType = 2400;
                            newPartnerData.IsPossessed = true;
                            break;
                    }
                    newPartnerData.PartnerState = pair.Value.PartnerFightStatus;
                    // Only status 1 changes state here: it records this item as the fighting
                    // partner. If several items report 1, the last one visited wins.
                    switch (pair.Value.PartnerFightStatus)
                    {
                        //伙伴状态 0 在出战栏中 1 出战中 2 休息中
                        case 0:
                            break;
                        case 1:
                            NowFightPartnerPlayerBackpackID = pair.Value.PlayerBackpackID;
                            break;
                        case 2:
                            break;
                    }
                    newPartnerData.PartnerReliveTime = pair.Value.PartnerReliveTime;
                    // A relive time of 0 means there is no countdown. Otherwise the remaining
                    // seconds are the converted relive moment minus the server time; a moment 60 s
                    // ahead gives TimeCount(60), and a past moment gives a negative value, which
                    // is passed on as is.
                    if (newPartnerData.PartnerReliveTime != 0)
                    {
                        System.TimeSpan diff = APP.Instance.timer.ConvertIntDateTime(newPartnerData.PartnerReliveTime) - APP.Instance.timer.GetServerTime();
                        newPartnerData.PartnerReliveTimeCount = new TimeCount(diff.TotalSeconds);
                    }
                    newPartnerData.IsInEquip = true;

                    // Each build site in this file uses the same order: points from EFFECT_VALUE
                    // and level, then qualification from star and level, then the learned list,
                    // the name and the skills, and the combined attributes last.
                    newPartnerData.ComputePartnerAttributesPoint(pair.Value.ItemConfig.EFFECT_VALUE,pair.Value.PartnerLevel);
                    newPartnerData.ComputePartnerQualific(pair.Value.Star,pair.Value.QualificLevel);
                    newPartnerData.PartnerLearnedSkillList = pair.Value.PartnerSkill;
                    // The stored name replaces the PartnerData default only when it is non-empty
                    // and is not the literal text "null".
                    if (!string.IsNullOrEmpty(pair.Value.PartnerName) && pair.Value.PartnerName != "null" && pair.Value.PartnerName.Length != 0)
                    {
                        newPartnerData.Name = pair.Value.PartnerName;
                    }
                    newPartnerData.ComputePartnerSkills();
                    newPartnerData.ReflashPartnerLearnedSkillDIC();
                    newPartnerData.ComputePartnerAttributes();
                    // A partner with no current life starts at full HP, read from the attribute
                    // table just computed, so that table must contain the HP key. Bag partners
                    // skip this step.
                    if (newPartnerData.CurLife <= 0)
                    {
                        newPartnerData.CurLife = (int)newPartnerData.PartnerAttributDic[(int)AllEnum.PartnerAttribute.HP];
                    }
                    // The first entry for a key is kept, and any later item with the same key is
                    // ignored.
                    if (!_dicAllPartnerData.ContainsKey(pair.Key))
                    {
                        _dicAllPartnerData.Add(pair.Key, newPartnerData);
                    }
                }
            }
        }
        // The count is taken here, so it covers only the equipment partners added by the loop
        // above.
        OnEquipPartnerCount = _dicAllPartnerData.Count;

        // Bag partners are built the same way, but with IsInEquip false, no possession slot, no
        // relive countdown and no HP fill. They can still set the fighting partner through status
        // 1.
        foreach (KeyValuePair<int, BagItem> pair in PlayerManager.bagPacks.BagItemPackIndexs)
        {
            //判断是否伙伴没有的话跳过啦
            int sub_type = pair.Value.ItemConfig.SUB_TYPE;
            EquipConst.EquipType equipType = (EquipConst.EquipType)sub_type;
            if (equipType == EquipConst.EquipType.EQUIP_SUBTYPE_PET)
            {
                if (pair.Value.ItemConfig.TYPE == (int)AllEnum.ItemType.TYPE_EQUIPMENT_PARTNER || pair.Value.ItemConfig.TYPE == (int)AllEnum.ItemType.TYPE_MAGIC_PARTNER)
                {
                    PartnerData newPartnerData = new PartnerData();
                    newPartnerData.PlayerBackpackID = pair.Value.PlayerBackpackID;
                    newPartnerData.PartnerExp = pair.Value.PartnerExp;
                    newPartnerData.ICON = pair.Value.ItemConfig.ICON;
                    newPartnerData.ItemID = pair.Value.ItemId;
                    newPartnerData.ItemQuality = pair.Value.ItemConfig.QUALITY;
                    newPartnerData.TakeLevel = pair.Value.ItemConfig.LEVEL;
                    newPartnerData.IsInEquip = false;
                    newPartnerData.PartnerState = pair.Value.PartnerFightStatus;
                    switch (pair.Value.PartnerFightStatus)
                    {
                        //伙伴状态 0 在出战栏中 1 出战中 2 休息中
                        case 0:
                            break;
                        case 1:
                            NowFightPartnerPlayerBackpackID = pair.Value.PlayerBackpackID;
                            break;
                        case 2:
                            break;
                    }
                    newPartnerData.PartnerReliveTime = pair.Value.PartnerReliveTime;                    
                    newPartnerData.ComputePartnerAttributesPoint(pair.Value.ItemConfig.EFFECT_VALUE, pair.Value.PartnerLevel);
                    newPartnerData.ComputePartnerQualific(pair.Value.Star, pair.Value.QualificLevel);
                    newPartnerData.PartnerLearnedSkillList = pair.Value.PartnerSkill;
                    if (!string.IsNullOrEmpty(pair.Value.PartnerName) && pair.Value.PartnerName != "null" && pair.Value.PartnerName.Length != 0)
                    {
                        newPartnerData.Name = pair.Value.PartnerName;
                    }
                    newPartnerData.ComputePartnerSkills();
                    newPartnerData.ReflashPartnerLearnedSkillDIC();
                    newPartnerData.ComputePartnerAttributes();
                    if (!_dicAllPartnerData.ContainsKey(pair.Key))
                    {
                        _dicAllPartnerData.Add(pair.Key, newPartnerData);
                    }
                }
            }
        }
         //伙伴出战状态 如果ID是默认0  则是无伙伴出战状态
        if (GUIManager.MainGUIPanel != null)
        {
            if (NowFightPartnerPlayerBackpackID != 0)
            {
                GUIManager.MainGUIPanel.PartnerHeadMain.SetActive(true);
                // If the fighting ID has no entry, the head stays active but keeps its previous
                // icon and level.
                if (_dicAllPartnerData.ContainsKey(NowFightPartnerPlayerBackpackID))
                {
                    GUIManager.MainGUIPanel.ReFightTips.SetActive(false);
                    GUIManager.MainGUIPanel.PartnerHeadIcon.SetGray(false);
                    GUIManager.MainGUIPanel.PartnerHeadIcon.spriteName = _dicAllPartnerData[NowFightPartnerPlayerBackpackID].RoundIcon;
                    GUIManager.MainGUIPanel.Partnerlvl.text = _dicAllPartnerData[NowFightPartnerPlayerBackpackID].PartnerLevel.ToString();
                }
                
            }
            else if(cacheOldDeathPartnerPlayerBackpackID!=0)
            {
                GUIManager.MainGUIPanel.StartShowPartnerReliveTime = true;
                GUIManager.MainGUIPanel.PartnerHeadMain.SetActive(true);
                GUIManager.MainGUIPanel.PartnerHeadIcon.SetGray(true);
                GUIManager.MainGUIPanel.Partnerlvl.text = string.Empty;
            }
            else
            {
                GUIManager.MainGUIPanel.ReFightTips.SetActive(false);
                GUIManager.MainGUIPanel.PartnerHeadMain.SetActive(false);
                GUIManager.MainGUIPanel.PartnerHeadIcon.spriteName = string.Empty;
                GUIManager.MainGUIPanel.Partnerlvl.text = string.Empty;
            }
        }
        //出战的伙伴数量显示
        if (GUIManager._Pad_Partner != null)
        {
            // The panel's carry count and slots are refreshed only while it is shown. The slots
            // are skipped when no partner is equipped.
            if (GUIManager._Pad_Partner.IsShow())
            {
                GUIManager._Pad_Partner.PartnerCarryNum = OnEquipPartnerCount;
                if (OnEquipPartnerCount != 0)
                {
                    ReflashPartnerPanelShow();
                }
            }
        }
        RefreshPartnerManualSkillShow();
        // The qualification config list must not be empty, because the cap is the LEVEL of its
        // last entry. CheckPadRed allows upgrades only below this value.
        MaxPartnerZiZhiLevel = LoadConfigManager.PartnerGenlvlContainer.list[LoadConfigManager.PartnerGenlvlContainer.list.Count - 1].LEVEL;
    }
    /// <summary>
    /// 添加额外的伙伴（玩家身上其它查看玩法使用）
    /// </summary>
    /// <param name="ExtItemData"></param>
     public void AddExternPartner(Dictionary<int, BagItem> ExtItemData)
    {
        // A null or empty input returns at once and leaves the external dictionary unchanged.
        if (ExtItemData == null || ExtItemData.Count == 0)
        {
            return;
        }
        foreach(KeyValuePair<int,BagItem> pair in ExtItemData)
        {
            //判断是否伙伴没有的话跳过啦
            int sub_type = pair.Value.ItemConfig.SUB_TYPE;
            EquipConst.EquipType equipType = (EquipConst.EquipType)sub_type;
            if (equipType == EquipConst.EquipType.EQUIP_SUBTYPE_PET)
            {
                if (pair.Value.ItemConfig.TYPE == (int)AllEnum.ItemType.TYPE_EQUIPMENT_PARTNER || pair.Value.ItemConfig.TYPE == (int)AllEnum.ItemType.TYPE_MAGIC_PARTNER)
                {
                    PartnerData newPartnerData = new PartnerData();
                    newPartnerData.PlayerBackpackID = pair.Value.PlayerBackpackID;
                    // Removing by PlayerBackpackID before the keyed Add below lets a repeated item
                    // replace its older entry, provided its key equals its PlayerBackpackID.
                    if (_dicExternPartnerData.ContainsKey(pair.Value.PlayerBackpackID))
                    {
                        _dicExternPartnerData.Remove(pair.Value.PlayerBackpackID);
                    }
                    newPartnerData.PartnerExp = pair.Value.PartnerExp;
                    newPartnerData.ICON = pair.Value.ItemConfig.ICON;

                    newPartnerData.ItemID = pair.Value.ItemId;
                    newPartnerData.ItemQuality = pair.Value.ItemConfig.QUALITY;
                    newPartnerData.TakeLevel = pair.Value.ItemConfig.LEVEL;

                    newPartnerData.IsInEquip = false;
                    newPartnerData.PartnerState = pair.Value.PartnerFightStatus;
                    switch (pair.Value.PartnerFightStatus)
                    {
                        //伙伴状态 0 在出战栏中 1 出战中 2 休息中
                        case 0:
                            break;
                        case 1:
                            break;
                        case 2:
                            break;
                    }
                    newPartnerData.PartnerReliveTime = pair.Value.PartnerReliveTime;
                    newPartnerData.ComputePartnerAttributesPoint(pair.Value.ItemConfig.EFFECT_VALUE, pair.Value.PartnerLevel);
                    newPartnerData.ComputePartnerQualific(pair.Value.Star, pair.Value.QualificLevel);
                    newPartnerData.PartnerLearnedSkillList = pair.Value.PartnerSkill;
                    if (!string.IsNullOrEmpty(pair.Value.PartnerName) && pair.Value.PartnerName != "null" && pair.Value.PartnerName.Length != 0)
                    {
                        newPartnerData.Name = pair.Value.PartnerName;
                    }
                    newPartnerData.ComputePartnerSkills();
                    newPartnerData.ReflashPartnerLearnedSkillDIC();
                    newPartnerData.ComputePartnerAttributes();
                    if (!_dicExternPartnerData.ContainsKey(pair.Key))
                    {
                        _dicExternPartnerData.Add(pair.Key, newPartnerData);
                    }
                }
            }
        }
    }
    /// <summary>
    /// 刷新挺为面板显示
    /// </summary>
     public void ReflashPartnerPanelShow()
    {
        for (int i = 0; i < GUIManager._Pad_Partner.Partners.Count; i++)
        {
            GUIManager._Pad_Partner.Partners[i].SetDefaultShow();
        }
        int count = 0;
        foreach (KeyValuePair<int, PartnerData> pair in _dicAllPartnerData)
        {
            if (count < OnEquipPartnerCount)
            {
                GUIManager._Pad_Partner.initPartnerInfo(count, pair.Value.PlayerBackpackID, pair.Value.PartnerID, pair.Value.Star, pair.Value.ICON);
            }
            // The counter advances for every entry, so entries past the limit are iterated but
            // never shown.
            count++;
        }
    }
    /// <summary>
    /// 伙伴修改名字消息反馈
    /// </summary>
    /// <param name="PlayerBakcpackID"></param>
    /// <param name="PartnerName"></param>
     public void PartnerChangeNameMsg(int PlayerBakcpackID, string PartnerName)
    {
        if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(PlayerBakcpackID) && !string.IsNullOrEmpty(PartnerName))
        {
            PlayerManager.bagPacks.EquipmentPackIndexs[PlayerBakcpackID].PartnerName = PartnerName;
            if (_dicAllPartnerData.ContainsKey(PlayerBakcpackID))
            {
                _dicAllPartnerData[PlayerBakcpackID].Name = PartnerName;
            }
            if (GUIManager._Pad_Partner != null)
            {
                if (GUIManager._Pad_Partner.IsShow())
                {
                    GUIManager._Pad_Partner.OnChangePartnerNameMsgReturn(PartnerName);
                }
            }
        }
    }
    /// <summary>
    /// 伙伴升级返回
    /// </summary>
    /// <param name="PlayerBakcpackID"></param>
    /// <param name="PartnerLevel"></param>
    /// <param name="PartnerExp"></param>
     public void PartnerUpgrage(int PlayerBakcpackID, int PartnerLevel, int PartnerExp)
    {
        if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(PlayerBakcpackID))
        {
            if (PlayerManager.bagPacks.EquipmentPackIndexs[PlayerBakcpackID].PartnerLevel < PartnerLevel)
            {
                if (_dicAllPartnerData.ContainsKey(PlayerBakcpackID))
                {
                    _dicAllPartnerData[PlayerBakcpackID].PartnerExp = (uint)PartnerExp;
                    _dicAllPartnerData[PlayerBakcpackID].ComputePartnerAttributesPoint(_dicAllPartnerData[PlayerBakcpackID].PartnerID, PartnerLevel);
                    _dicAllPartnerData[PlayerBakcpackID].ComputePartnerAttributes();
                    if (GUIManager._Pad_Partner != null)
                    {
                        if (GUIManager._Pad_Partner.IsShow())
                        {
                            GUIManager._Pad_Partner.PartnerUpgradeMSGReturnShow(true, PartnerExp, _dicAllPartnerData[PlayerBakcpackID]);
                        }
                    }
                }
            }
            else
            {
                if (_dicAllPartnerData.ContainsKey(PlayerBakcpackID))
                {
                    _dicAllPartnerData[PlayerBakcpackID].PartnerExp = (uint)PartnerExp;
                    if (GUIManager._Pad_Partner != null)
                    {
                        if (GUIManager._Pad_Partner.IsShow())
                        {
                            GUIManager._Pad_Partner.PartnerUpgradeMSGReturnShow(false, PartnerExp, _dicAllPartnerData[PlayerBakcpackID]);
                        }
                    }
                }
            }
            // The item's level and exp are written only after the comparison above, so that
            // comparison sees the old level.
            PlayerManager.bagPacks.EquipmentPackIndexs[PlayerBakcpackID].PartnerLevel = PartnerLevel;
            PlayerManager.bagPacks.EquipmentPackIndexs[PlayerBakcpackID].PartnerExp = (uint)PartnerExp;
        }
    }
    /// <summary>
    /// 伙伴升资质返回
    /// </summary>
    /// <param name="PlayerBakcpackID"></param>
    /// <param name="QualificLevel"></param>
     public void PartnerUpQualific(int PlayerBakcpackID, int QualificLevel)
    {
        foreach (KeyValuePair<int, EquipmentItem> pair in PlayerManager.bagPacks.EquipmentPackIndexs)
        {
            if (pair.Value.PlayerBackpackID == PlayerBakcpackID)
            {
                if (pair.Value.QualificLevel < QualificLevel)
                {
                    GUIManager.effectManager.ShowEffect("强化成功", true, false);
                    if (_dicAllPartnerData.ContainsKey(PlayerBakcpackID))
                    {
                        _dicAllPartnerData[PlayerBakcpackID].ComputePartnerQualific(_dicAllPartnerData[PlayerBakcpackID].Star, QualificLevel);
                        _dicAllPartnerData[PlayerBakcpackID].ComputePartnerAttributes();
                        if (GUIManager._Pad_Partner != null)
                        {
                            if (GUIManager._Pad_Partner.IsShow())
                            {
                                GUIManager._Pad_Partner.PartnerUpQualificMSGReturnShow(_dicAllPartnerData[PlayerBakcpackID]);
                                // The success path passes -1 to CheckRedPoint, while the failure
                                // path passes DicPartnerLockSkill.
                                GUIManager._Pad_Partner.CheckRedPoint(-1);
                            }
                        }
                    }
                }
                else
                {
                    GUIManager.effectManager.ShowEffect("强化失败", true, false);
                    if (_dicAllPartnerData.ContainsKey(PlayerBakcpackID))
                    {
                        _dicAllPartnerData[PlayerBakcpackID].ComputePartnerQualific(_dicAllPartnerData[PlayerBakcpackID].Star, QualificLevel);
                        _dicAllPartnerData[PlayerBakcpackID].ComputePartnerAttributes();
                        if (GUIManager._Pad_Partner != null)
                        {
                            if (GUIManager._Pad_Partner.IsShow())
                            {
                                GUIManager._Pad_Partner.PartnerUpQualificMSGReturnShow(_dicAllPartnerData[PlayerBakcpackID]);
                                GUIManager._Pad_Partner.CheckRedPoint((int)RedPointTpye.DicPartnerLockSkill);
                            }
                        }
                    }
                }
                // The item level is stored after the branch, so the success test above compares
                // against the old value.
                pair.Value.QualificLevel = QualificLevel;
            }
        }
        if (GUIManager._Pad_Partner != null)
        {
            GUIManager._Pad_Partner.reflashQualificNeedShow();
        }
    }

    /// <summary>
    /// 伙伴学习升级技能反馈
    /// </summary>
    /// <param name="PlayerBakcpackID"></param>
    /// <param name="OldSkillID"></param>
    /// <param name="NewSkillID"></param>
     public void PartnerLearnAndUpgradeSkill(int PlayerBakcpackID, int OldSkillID, int NewSkillID)
    {
        foreach (KeyValuePair<int, EquipmentItem> pair in PlayerManager.bagPacks.EquipmentPackIndexs)
        {
            if (pair.Value.PlayerBackpackID == PlayerBakcpackID)
            {
                // Removal comes before the add. When OldSkillID equals NewSkillID, the ID is taken
                // out and put back, so one copy remains.
                if (pair.Value.PartnerSkill.Contains(OldSkillID))
                {
                    pair.Value.PartnerSkill.Remove(OldSkillID);
                }
                if (!pair.Value.PartnerSkill.Contains(NewSkillID))
                {
                    pair.Value.PartnerSkill.Add(NewSkillID);
                }
                if (_dicAllPartnerData.ContainsKey(PlayerBakcpackID))
                {
                    if (_dicAllPartnerData[PlayerBakcpackID].PartnerLearnedSkillList.Contains(OldSkillID))
                    {
                        _dicAllPartnerData[PlayerBakcpackID].PartnerLearnedSkillList.Remove(OldSkillID);
                    }
                    if (!_dicAllPartnerData[PlayerBakcpackID].PartnerLearnedSkillList.Contains(NewSkillID))
                    {
                        _dicAllPartnerData[PlayerBakcpackID].PartnerLearnedSkillList.Add(NewSkillID);
                    }
                }
                // The learned-skill table and attributes are rebuilt from the changed list before
                // the panel reads _dicNowPartnerSkillID and PartnerAttributDic.
                _dicAllPartnerData[PlayerBakcpackID].ReflashPartnerLearnedSkillDIC();
                _dicAllPartnerData[PlayerBakcpackID].ComputePartnerAttributes();
                //如果升级又得到相同的id 则是锁定技能
                if (OldSkillID == NewSkillID)
                {
                    if (GUIManager._Pad_Partner != null)
                    {
                        if (GUIManager._Pad_Partner.IsShow())
                        {
                            GUIManager._Pad_Partner.PartnerLearnSkillMSGReturnShow(_dicAllPartnerData[PlayerBakcpackID].PartnerLearnedSkillList, _dicAllPartnerData[PlayerBakcpackID]._dicNowPartnerSkillID, _dicAllPartnerData[PlayerBakcpackID].PartnerAttributDic);
                            GUIManager._Pad_Partner.CheckRedPoint((int)RedPointTpye.DicPartnerLockSkill);
                        }
                    }
                }
                else
                {
                    if (GUIManager._Pad_Partner != null)
                    {
                        if (GUIManager._Pad_Partner.IsShow())
                        {
                            // The upgrade path also passes the base ID of the new skill, so the
                            // panel can find the matching entry.
                            GUIManager._Pad_Partner.PartnerUpgradeSkillMSGReturnShow(_dicAllPartnerData[PlayerBakcpackID].PartnerLearnedSkillList, _dicAllPartnerData[PlayerBakcpackID]._dicNowPartnerSkillID, PadDataManager._partnerData.GetPartnerBaseSkillIDBySkillID(NewSkillID), _dicAllPartnerData[PlayerBakcpackID].PartnerAttributDic);
                        }
                    }
                }
            }
        }
        // The fighting partner's manual skill may have changed with its learned list, so the HUD
        // button is recomputed.
        RefreshPartnerManualSkillShow();
    }

    /// <summary>
    /// 伙伴移除技能
    /// </summary>
    /// <param name="PlayerBakcpackID"></param>
    /// <param name="SkillID"></param>
     public void PartnerRemoveSkill(int PlayerBakcpackID, int SkillID)
    {
        foreach (KeyValuePair<int, EquipmentItem> pair in PlayerManager.bagPacks.EquipmentPackIndexs)
        {
            if (pair.Value.PlayerBackpackID == PlayerBakcpackID)
            {
                if (pair.Value.PartnerSkill.Contains(SkillID))
                {
                    pair.Value.PartnerSkill.Remove(SkillID);
                }
                if (_dicAllPartnerData.ContainsKey(PlayerBakcpackID))
                {
                    if (_dicAllPartnerData[PlayerBakcpackID].PartnerLearnedSkillList.Contains(SkillID))
                    {
                        _dicAllPartnerData[PlayerBakcpackID].PartnerLearnedSkillList.Remove(SkillID);
                    }         
                }
                _dicAllPartnerData[PlayerBakcpackID].ReflashPartnerLearnedSkillDIC();
                _dicAllPartnerData[PlayerBakcpackID].ComputePartnerAttributes();
                if (GUIManager._Pad_Partner != null)
                {
                    if (GUIManager._Pad_Partner.IsShow())
                    {
                        GUIManager._Pad_Partner.PartnerRemoveSkillMSGReturnShow(_dicAllPartnerData[PlayerBakcpackID].PartnerLearnedSkillList, _dicAllPartnerData[PlayerBakcpackID]._dicNowPartnerSkillID, _dicAllPartnerData[PlayerBakcpackID].PartnerAttributDic);
                    }
                }
            }
        }
        RefreshPartnerManualSkillShow();
    }

    /// <summary>
    /// 伙伴出战消息反馈
    /// </summary>
    /// <param name="PlayerBakcpackID"></param>
    /// <param name="PartnerFightState"></param>
    /// <param name="PartnerReliveTime"></param>
    public void PartnerFightMsgReturn(int PlayerBakcpackID, int PartnerFightState, int PartnerReliveTime)
    {

        if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(PlayerBakcpackID))
        {
            PlayerManager.bagPacks.EquipmentPackIndexs[PlayerBakcpackID].PartnerFightStatus = PartnerFightState;
            PlayerManager.bagPacks.EquipmentPackIndexs[PlayerBakcpackID].PartnerReliveTime = PartnerReliveTime;
            _dicAllPartnerData[PlayerBakcpackID].PartnerState = PartnerFightState;
            _dicAllPartnerData[PlayerBakcpackID].PartnerReliveTime = PartnerReliveTime;
            // The countdown is replaced only for a non-zero relive time. With 0, any earlier
            // TimeCount stays on the PartnerData.
            if (PartnerReliveTime != 0)
            {
                System.TimeSpan diff = APP.Instance.timer.ConvertIntDateTime(PartnerReliveTime) - APP.Instance.timer.GetServerTime();
                _dicAllPartnerData[PlayerBakcpackID].PartnerReliveTimeCount = new TimeCount(diff.TotalSeconds);
            }
            // State 0 clears the fighter. State 1 sets the fighter and forgets the resting
            // partner. State 2 clears the fighter and remembers this partner for the grey relive
            // head. Any other state leaves both IDs unchanged.
            switch (PartnerFightState)
            {
                case 0:
                    NowFightPartnerPlayerBackpackID = 0;
                    break;
                case 1:
                    NowFightPartnerPlayerBackpackID = PlayerBakcpackID;
                    cacheOldDeathPartnerPlayerBackpackID = 0;
                    break;
                case 2:
                    NowFightPartnerPlayerBackpackID = 0;
                    cacheOldDeathPartnerPlayerBackpackID = PlayerBakcpackID;
                    break;
            }
            if (GUIManager._Pad_Partner != null)
            {
                if (GUIManager._Pad_Partner.IsShow())
                {
                    GUIManager._Pad_Partner.PartnerFightMsgReturn(PlayerBakcpackID, PartnerFightState, PartnerReliveTime);
                }
            }
        }

        if (GUIManager.MainGUIPanel != null)
        {
            if (NowFightPartnerPlayerBackpackID != 0)
            {
                GUIManager.MainGUIPanel.PartnerHeadMain.SetActive(true);
                if (_dicAllPartnerData.ContainsKey(NowFightPartnerPlayerBackpackID))
                {
                    GUIManager.MainGUIPanel.ReFightTips.SetActive(false);
                    GUIManager.MainGUIPanel.PartnerHeadIcon.SetGray(false);
                    GUIManager.MainGUIPanel.PartnerHeadIcon.spriteName = _dicAllPartnerData[NowFightPartnerPlayerBackpackID].RoundIcon;
                    GUIManager.MainGUIPanel.Partnerlvl.text = _dicAllPartnerData[NowFightPartnerPlayerBackpackID].PartnerLevel.ToString();
                    // A partner entering the fight with no life is refilled to its HP attribute,
                    // and the HUD bar is set to full with the same value as current and max.
                    if (_dicAllPartnerData[NowFightPartnerPlayerBackpackID].CurLife <= 0)
                    {
                        _dicAllPartnerData[NowFightPartnerPlayerBackpackID].CurLife = (int)_dicAllPartnerData[NowFightPartnerPlayerBackpackID].PartnerAttributDic[(int)AllEnum.PartnerAttribute.HP];
                        GUIManager.MainGUIPanel.UpdataPartnerHP(_dicAllPartnerData[NowFightPartnerPlayerBackpackID].CurLife, _dicAllPartnerData[NowFightPartnerPlayerBackpackID].CurLife);
                    }
                }
               
            }
            else if (cacheOldDeathPartnerPlayerBackpackID != 0)
            {
                GUIManager.MainGUIPanel.StartShowPartnerReliveTime = true;
                GUIManager.MainGUIPanel.PartnerHeadMain.SetActive(true);
                GUIManager.MainGUIPanel.PartnerHeadIcon.SetGray(true);
                GUIManager.MainGUIPanel.Partnerlvl.text = string.Empty;
            }
            else
            {
                GUIManager.MainGUIPanel.ReFightTips.SetActive(false);
                GUIManager.MainGUIPanel.PartnerHeadMain.SetActive(false);
                GUIManager.MainGUIPanel.PartnerHeadIcon.spriteName = string.Empty;
                GUIManager.MainGUIPanel.Partnerlvl.text = string.Empty;
            }
        }
        RefreshPartnerManualSkillShow();
    }
    /// <summary>
    /// 刷新伙伴主动技能显示
    /// </summary>
    public void RefreshPartnerManualSkillShow()
    {
        if (GUIManager.MainGUIPanel == null)
        {
            return;
        }
        int skID = GetPartnerManualSkillId();
        if (skID == 0)
        {
            GUIManager.MainGUIPanel.playerskillusec.RemovePartnerManualSkill();
        }
        else
        {
            GUIManager.MainGUIPanel.playerskillusec.AddPartnerManualSkill(skID);
        }
    }

    /// <summary>
    /// 初始化图鉴里的伙伴数据
    /// </summary>
     public void initIlluPartnerData() 
    {
        _dicAllIlluPartnerData.Clear();
        for (int i = 0; i < LoadConfigManager.PartnerContainer.list.Count; i++)
        {
            PartnerData newPartner = new PartnerData();
            newPartner.PartnerID = LoadConfigManager.PartnerContainer.list[i].PARTNER_ID;
            newPartner.ItemID = LoadConfigManager.PartnerContainer.list[i].ITEMID;
            newPartner.PartnerAttributeType = LoadConfigManager.PartnerContainer.list[i].ATTRIBUTE;
            // The item config is keyed by the string form of the ID. Rows without a matching item
            // are skipped, and because the panel size comes from the dictionary, no gap appears in
            // the indices.
            if (LoadConfigManager.ItemContainer.dict.ContainsKey(newPartner.ItemID.ToString()))
            {
                newPartner.ItemQuality = LoadConfigManager.ItemContainer.dict[newPartner.ItemID.ToString()].QUALITY;
                newPartner.ICON = LoadConfigManager.ItemContainer.dict[newPartner.ItemID.ToString()].ICON;
                newPartner.TakeLevel = LoadConfigManager.ItemContainer.dict[newPartner.ItemID.ToString()].LEVEL;
                newPartner.ComputePartnerQualific(0, -1);
                newPartner.ComputePartnerSkills();
                newPartner.ComputeIlluShowSkill();
                // Add throws if two config rows share a PartnerID, since the dictionary is cleared
                // only at the start.
                _dicAllIlluPartnerData.Add(newPartner.PartnerID,newPartner);
            }
            
        }
        if (GUIManager._Pad_Partner != null)
        {
            if (GUIManager._Pad_Partner.IsShow())
            {
                GUIManager._Pad_Partner.initIlluPartners(_dicAllIlluPartnerData.Count);
                int count = 0;
                foreach (KeyValuePair<int, PartnerData> pair in _dicAllIlluPartnerData)
                {
                    GUIManager._Pad_Partner.AddIlluPartnersInfo(count, pair.Value.PartnerID, pair.Value.ICON);
                    count++;
                }
            }
        }
    }
    /// <summary>
    /// 初始化显示的装备附魂加成属性
    /// </summary>
     public void InitShowPossessedAttribute()
    {
        InitMagicElementsStrengthenInfo();
        initMagicElementsData();
        ShowPossessedAttributes.ComputeShowAttributes();
        if (GUIManager._Pad_Partner != null)
        {
            if (GUIManager._Pad_Partner.IsShow())
            {
                GUIManager._Pad_Partner.initPossessedShow();
            }
        }
    }
    /// <summary>
    /// 初始化附魂数据
    /// </summary>
     public void initMagicElementsData()
    {
        for (int i = 0; i < magicArrayList.Length; i++)
        {
            // Only the element dictionaries are cleared. PartnerPlayerBackpackID and
            // PossessedPartner keep their old values unless a possessed partner below overwrites
            // them.
            magicArrayList[i].MagicElementDic.Clear();
        }
        foreach (KeyValuePair<int, PartnerData> pair in _dicAllPartnerData)
        {
            // The 0 to 3 guard matches the four array slots. A partner whose futiPos never matched
            // 1 to 4 is skipped here.
            if (pair.Value.IsPossessed && pair.Value.MagicArrayIndex >= 0 && pair.Value.MagicArrayIndex <= 3)
            {
                magicArrayList[pair.Value.MagicArrayIndex].PartnerPlayerBackpackID = pair.Key;
                magicArrayList[pair.Value.MagicArrayIndex].PossessedPartner = pair.Value;
            }
        }
        foreach (KeyValuePair<int, EquipmentItem> pair in PlayerManager.bagPacks.EquipmentPackIndexs)
        {
            // ItemIndex becomes the element's position key. Two elements of the same subtype with
            // the same ItemIndex would make Add throw.
            int curIndex = (int)pair.Value.ItemIndex;
            int subType = pair.Value.ItemConfig.SUB_TYPE;
            PartnerMagicElement newPartnerMagicElement = new PartnerMagicElement(pair.Value.PlayerBackpackID,pair.Value.ItemId);
            if (pair.Value.ItemConfig.TYPE == (int)AllEnum.ItemType.TYPE_MAGIC_ELEMENT)
            {
                switch ((EquipConst.EquipType)subType)
                {
                    case EquipConst.EquipType.EQUIP_SUBTYPE_QINGLONG:
                        magicArrayList[0].MagicElementDic.Add(curIndex, newPartnerMagicElement);
                        break;
                    case EquipConst.EquipType.EQUIP_SUBTYPE_BAIHU:
                        magicArrayList[1].MagicElementDic.Add(curIndex, newPartnerMagicElement);
                        break;
                    case EquipConst.EquipType.EQUIP_SUBTYPE_ZHUQUE:
                        magicArrayList[2].MagicElementDic.Add(curIndex, newPartnerMagicElement);
                        break;
                    case EquipConst.EquipType.EQUIP_SUBTYPE_XUANWU:
                        magicArrayList[3].MagicElementDic.Add(curIndex, newPartnerMagicElement);
                        break;
                }
            }
        }
        for (int i = 0; i < magicArrayList.Length; i++)
        {
            magicArrayList[i].MagicElementDic.OrderBy(o => o.Key);
            magicArrayList[i].ComputeAdditionAttribute();
        }     
    }
    /// <summary>
    /// 背包附魂界面-强化-初始化需提升的等级
    /// </summary>
     public void InitMagicElementsStrengthenInfo()
    {
        if (StrengProDic.Count == 0)
        {
            if (LoadConfigManager.StrongProContainer != null && LoadConfigManager.StrongProContainer.list != null)
            {
                foreach (T_base_strong_pro bean in LoadConfigManager.StrongProContainer.list)
                {
                    if (!StrengProDic.ContainsKey(bean.SUBTYPE))
                    {
                        StrengProDic[bean.SUBTYPE] = new List<int>();
                        if (!StrengProDic[bean.SUBTYPE].Contains(bean.STRONG_LEVEL))
                        {
                            StrengProDic[bean.SUBTYPE].Add(bean.STRONG_LEVEL);
                        }
                    }
                    else
                    {
                        if (!StrengProDic[bean.SUBTYPE].Contains(bean.STRONG_LEVEL))
                        {
                            StrengProDic[bean.SUBTYPE].Add(bean.STRONG_LEVEL);
                        }
                    }
                }
            }
        }
    } 
    /// <summary>
    /// 附魂装上一个强化装备反馈刷新附魂面板数据
    /// </summary>
    /// <param name="MagicArrayIndex"></param>
    /// <param name="MagicElementPos"></param>
    /// <param name="ElementBackpackID"></param>
    /// <param name="itemID"></param>
     public void reflashMagicElementsData(int MagicArrayIndex, int MagicElementPos, int ElementBackpackID, int itemID)
    {
        if (!magicArrayList[MagicArrayIndex].MagicElementDic.ContainsKey(MagicElementPos))
        {
            magicArrayList[MagicArrayIndex].MagicElementDic.Add(MagicElementPos, new PartnerMagicElement(ElementBackpackID, itemID));
            magicArrayList[MagicArrayIndex].ComputeAdditionAttribute();
            ShowPossessedAttributes.ComputeShowAttributes();
        }
    }
    /// <summary>
    /// 检测几阶附魂内是否有对应道具
    /// </summary>
    /// <param name="MagicIndex"></param>
    /// <param name="ItemID"></param>
    /// <returns></returns>
     public bool CheckHasItem(int MagicIndex, int ItemID)
    {
        foreach (KeyValuePair<int, PartnerMagicElement> pair in magicArrayList[MagicIndex].MagicElementDic)
        {
            if (pair.Value.ItemID == ItemID)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 附魂卸下一个强化装备反馈刷新附魂面板数据
    /// </summary>
    /// <param name="MagicArrayIndex"></param>
    /// <param name="MagicElementPos"></param>
    /// <param name="ElementBackpackID"></param>
     public void PossessedElementRemoveMsgReturn(int MagicArrayIndex, int MagicElementPos, int ElementBackpackID)
    {
        if (magicArrayList[MagicArrayIndex].MagicElementDic.ContainsKey(MagicElementPos))
        {
            magicArrayList[MagicArrayIndex].MagicElementDic.Remove(MagicElementPos);
            magicArrayList[MagicArrayIndex].ComputeAdditionAttribute();
            ShowPossessedAttributes.ComputeShowAttributes();
            if (GUIManager._Pad_Partner != null)
            {
                if (GUIManager._Pad_Partner.IsShow())
                {
                    GUIManager._Pad_Partner.PossessedElementRemoveMsgReturnNextStep();
                }
            }
        }
    }
    /// <summary>
    /// 伙伴装备附魂反馈
    /// </summary>
    /// <param name="PartnerBackpackId"></param>
    /// <param name="Pos"></param>
     public void PartnerPossessedMsgReturn(int PartnerBackpackId, int Pos)
    {
        if (!PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(PartnerBackpackId))
        {
            return;
        }
        PlayerManager.bagPacks.EquipmentPackIndexs[PartnerBackpackId].futiPos = Pos;
        if (!_dicAllPartnerData.ContainsKey(PartnerBackpackId))
        {
            return;
        }
        if (Pos >= 1 && Pos <= 4)
        {
            magicArrayList[Pos - 1].PartnerPlayerBackpackID = PartnerBackpackId;
            _dicAllPartnerData[PartnerBackpackId].IsPossessed = true;
            magicArrayList[Pos - 1].PossessedPartner = _dicAllPartnerData[PartnerBackpackId];
            magicArrayList[Pos - 1].PartnerID = _dicAllPartnerData[PartnerBackpackId].PartnerID; 
            magicArrayList[Pos - 1].ComputeAdditionAttribute();
            ShowPossessedAttributes.ComputeShowAttributes();
            if (GUIManager._Pad_Partner != null)
            {
                if (GUIManager._Pad_Partner.IsShow())
                {
                    ReflashPartnerPanelShow();
                    GUIManager._Pad_Partner.PartnerPossessedMsgReturn();
                }
            }
        }
    }
    /// <summary>
    /// 伙伴解除附魂装备反馈
    /// </summary>
    /// <param name="MagicArrayIndex"></param>
    /// <param name="PartnerBackpackID"></param>
     public void DetachPartnerMsgReturn(int MagicArrayIndex, int PartnerBackpackID)
    {
        if (!PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(PartnerBackpackID))
        {
            return;
        }
        PlayerManager.bagPacks.EquipmentPackIndexs[PartnerBackpackID].futiPos = 0;
        _dicAllPartnerData[PartnerBackpackID].IsPossessed = false;

        if (MagicArrayIndex <= 4 && MagicArrayIndex >= 1)
        {
            if (magicArrayList[MagicArrayIndex - 1].PartnerPlayerBackpackID != 0
                && magicArrayList[MagicArrayIndex - 1].PartnerPlayerBackpackID == PartnerBackpackID
                )
            {
                magicArrayList[MagicArrayIndex - 1].PartnerPlayerBackpackID = 0;
                magicArrayList[MagicArrayIndex - 1].PossessedPartner.IsPossessed = false;
                magicArrayList[MagicArrayIndex - 1].PossessedPartner = null;
                magicArrayList[MagicArrayIndex - 1].ComputeAdditionAttribute();
                ShowPossessedAttributes.ComputeShowAttributes();
            }
            if (GUIManager._Pad_Partner != null)
            {
                if (GUIManager._Pad_Partner.IsShow())
                {
                    ReflashPartnerPanelShow();
                    GUIManager._Pad_Partner.DetachPartnerMsgReturn();
                }
            }
        }
    }
    /// <summary>
    /// 铁匠铺装备强化反馈
    /// </summary>
    /// <param name="playerBackpackId_">装备或道具playerBackpackID</param>
    /// <param name="location_">装备为1道具为2</param>
    /// <param name="strongLevel_">强化反馈等级</param>
     public void OnBlacksmithStrong(int playerBackpackId_,int location_,int strongLevel_)
     {
         switch (location_)
         {
             case 1:
                 if (PlayerManager.bagPacks.BagItemPackIndexs.ContainsKey(playerBackpackId_))
                 {
                     if (PlayerManager.bagPacks.BagItemPackIndexs[playerBackpackId_].StrongLevel < strongLevel_)
                     {
                         GUIManager.effectManager.ShowEffect("强化成功", true, false);
                     }
                     else
                     {
                         GUIManager.effectManager.ShowEffect("强化失败", true, false);
                     }
                     PlayerManager.bagPacks.BagItemPackIndexs[playerBackpackId_].StrongLevel = strongLevel_;                     
                     if (GUIManager._Pad_Partner != null)
                     {
                         if (GUIManager._Pad_Partner.IsShow())
                         {
                             magicArrayList[GUIManager._Pad_Partner.NowSelectMagicIndex].ComputeAdditionAttribute();
                             ShowPossessedAttributes.ComputeShowAttributes();
                             GUIManager._Pad_Partner.MagicElementUpgradeMsgReturn(PlayerManager.bagPacks.BagItemPackIndexs[playerBackpackId_].PlayerBackpackID,PlayerManager.bagPacks.BagItemPackIndexs[playerBackpackId_].StrongLevel);
                         }
                     }
                 }
                 break;
             case 2:
                 if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(playerBackpackId_))
                 {
                     if (PlayerManager.bagPacks.EquipmentPackIndexs[playerBackpackId_].StrongLevel < strongLevel_)
                     {
                         GUIManager.effectManager.ShowEffect("强化成功", true, false);
                     }
                     else
                     {
                         GUIManager.effectManager.ShowEffect("强化失败", true, false);
                     }
                     PlayerManager.bagPacks.EquipmentPackIndexs[playerBackpackId_].StrongLevel = strongLevel_;
                     if (GUIManager._Pad_Partner != null)
                     {
                         if (GUIManager._Pad_Partner.IsShow())
                         {
                             magicArrayList[GUIManager._Pad_Partner.NowSelectMagicIndex].ComputeAdditionAttribute();
                             ShowPossessedAttributes.ComputeShowAttributes();
                             GUIManager._Pad_Partner.MagicElementUpgradeMsgReturn(PlayerManager.bagPacks.EquipmentPackIndexs[playerBackpackId_].PlayerBackpackID,PlayerManager.bagPacks.EquipmentPackIndexs[playerBackpackId_].StrongLevel);
                         }
                     }
                 }
                 break;
         }
     }

    /// <summary>
    /// Works through each equipped partner. It can raise qualification when the bag holds enough of
    /// the cost item and its level is below MaxPartnerZiZhiLevel. It can learn a skill when an
    /// unlearned auto or manual base skill has a book in the bag. Per-partner flags go to
    /// partnerRed, and the bottom tip shows only for qualification.
    /// </summary>
    public override bool CheckPadRed()
    {
        AllCanRed = false;
        bool needUpgradeQualific = false;
        partnerRed.Clear();
        foreach (KeyValuePair<int, PartnerData> pair in _dicAllPartnerData)
        {
            PartnerData partnerData = pair.Value;
            if (partnerData.IsInEquip)
            {
                PartnerRed red = new PartnerRed();
                if (LoadConfigManager.PartnerGenlvlContainer.dic.ContainsKey(partnerData.QualificLevel))
                {
                    // COST_ITEM is read as "itemId,count". For example, "12,3" means item 12 is
                    // needed three times, so a bag total of 3 or more passes that part of the
                    // test.
                    int costItemId = LoadConfigManager.PartnerGenlvlContainer.dic[partnerData.QualificLevel].COST_ITEM.Split(',')[0].ToInt();
                    int costItemNum = LoadConfigManager.PartnerGenlvlContainer.dic[partnerData.QualificLevel].COST_ITEM.Split(',')[1].ToInt();
                    int itemTotal = PlayerManager.bagPacks.GetItemNum(costItemId);
                    // Both limits apply. At a level equal to MaxPartnerZiZhiLevel, qualification
                    // is false whatever the bag holds.
                    bool canQulific = itemTotal >= costItemNum && partnerData.QualificLevel < MaxPartnerZiZhiLevel;
                    if (canQulific)
                    {
                        needUpgradeQualific = true;
                        AllCanRed = true;
                    }
                    red.CanQulific = canQulific;
                }
                // canSkill is shared by both loops. After an auto hit, the manual loop skips the
                // bag query and breaks at its first unlearned skill that has a book.
                bool canSkill = false;
                // check auto
                for (int j = 0; j < partnerData.PartnerAutoSkillList.Count; j++)
                {
                    if (_dicAllPartnerSkillBooks.ContainsKey(partnerData.PartnerAutoSkillList[j]))
                    {
                        // A base skill already present in _dicNowPartnerSkillID counts as learned
                        // and needs no book.
                        if (!partnerData._dicNowPartnerSkillID.ContainsKey(partnerData.PartnerAutoSkillList[j]))
                        {
                            // Only the first book listed for the base skill is checked, and one
                            // copy in the bag is enough.
                            canSkill = PlayerManager.bagPacks.GetItemNum(_dicAllPartnerSkillBooks[partnerData.PartnerAutoSkillList[j]][0].ItemID) >= 1;
                            if (canSkill)
                            {
                                AllCanRed = true;
                                break;
                            }
                        }                        
                    }
                }
                // check man
                for (int j = 0; j < partnerData.PartnerManualSkillList.Count; j++)
                {
                    if (_dicAllPartnerSkillBooks.ContainsKey(partnerData.PartnerManualSkillList[j]))
                    {
                        if (!partnerData._dicNowPartnerSkillID.ContainsKey(partnerData.PartnerManualSkillList[j]))
                        {
                            if (!canSkill)
                            {
                                canSkill = PlayerManager.bagPacks.GetItemNum(_dicAllPartnerSkillBooks[partnerData.PartnerManualSkillList[j]][0].ItemID) >= 1;
                            }                            
                            if (canSkill)
                            {
                                AllCanRed = true;
                                break;
                            }
                        }                       
                    }
                }
                red.CanSkill = canSkill;
                partnerRed.Add(pair.Key, red);
            }
        }
        // The main panel must exist when this runs, since the tip is shown or removed on it
        // without a null check.
        if (needUpgradeQualific)
        {
            GUIManager.MainGUIPanel.ShowBottomTip(TipsIconType.Ti, 1);
        }
        else
        {
            GUIManager.MainGUIPanel.RemoveTipIcon(TipsIconType.Ti);
        }
        return AllCanRed;
    }
}
