/*
 * Keeps the player's skill state for the skill panel in three tables: every skill level keyed by
 * skill ID, the book of learnable skills keyed by base skill ID, and the learned skills (base ID
 * to PlayerSkl, and skill ID to skillsInfo). SetSkillInfo sorts the book into professional, talent
 * and attribute groups. It then calls initSkillReplaceItemsShow, which builds the
 * replaceable-skill lists and hands off to InitSelectedAutoSkill to fill the six auto-release
 * slots from those lists and a saved PlayerPrefs string. RecvSkillMsg rebuilds the learned tables
 * from an incoming message and reruns that setup, and the Update* methods swap one learned skill
 * at a time. Several methods push their changes to GUIManager._Pad_Skill when it exists, or to the
 * main panel otherwise.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System;

/// <summary>
/// 技能Packdata
/// </summary>
public class Pad_SkillData : PadData_base
{
    //已装备的技能用于显得分纠正数据
    public Dictionary< int,            PlayerSkl   > _dicNowSkillID; 
    //已装备的技能
    public Dictionary< int,            skillsInfo  > _dicNowSkills;
    //全量技能
    public Dictionary< int,       skillsInfo       > _dicALlSkills;
    //职业技能,天赋技能,属性技能
    public Dictionary< int, List< skillsInfo >>       _dicBookALlSkills;
    //职业技能
    public Dictionary< int, int >           professionalSkills;
    //天赋技能
    public Dictionary< int, int >           talentSkills;
    //属性技能
    public Dictionary< int, int >           attributeSkills;
    //状态技能base技能,只限陷阱
    public List< int >                      StatusBaseSkillID;
    //主动替换技能
    public List< int >                      ZDReplaceSkills;
    //状态替换技能,当前的陷阱技能
    public List< int >                      StateReplaceSkills;

    /// <summary>
    /// Base skill ID of the status skill whose State is ON, set by RecvSkillMsg and
    /// SetStatusSkillState when the skill panel is closed; 0 until then.
    /// </summary>
    public int NowActiveStatusSkill=0;
    /// <summary>
    /// Six auto-release slots, filled in ZDReplaceSkills order by InitSelectedAutoSkill and
    /// OnSelectedAutoSkillChanged; a slot with no learned skill holds SkillID 0.
    /// </summary>
    public AutoSkillRelease[] autoSkillRelease = new AutoSkillRelease[6] { new AutoSkillRelease(), new AutoSkillRelease(), new AutoSkillRelease(), new AutoSkillRelease(), new AutoSkillRelease(), new AutoSkillRelease() };
    public int x;
    public bool CanRed;
    /// <summary>
    /// Scratch holder for the next-level entry examined by CheckPadRed; it is overwritten on each
    /// pass.
    /// </summary>
    private skillsInfo rednextlevelInfo = new skillsInfo();
    /// <summary>
    /// Skill IDs that currently earn a red dot: next-level base IDs for upgradable skills and book
    /// keys for learnable ones, rebuilt by each CheckPadRed call.
    /// </summary>
    public List<int> RedList = new List<int>();

    public Pad_SkillData()
    {
        _dicNowSkillID = new Dictionary< int, PlayerSkl   > ();
        _dicNowSkills  = new Dictionary< int , skillsInfo > ();
        _dicALlSkills = new Dictionary<int, skillsInfo>();
        _dicBookALlSkills = new Dictionary<int, List<skillsInfo>>();
        professionalSkills = new Dictionary<int, int>();
        talentSkills = new Dictionary<int, int>();
        attributeSkills = new Dictionary<int, int>();
        StatusBaseSkillID = new List<int>();
        ZDReplaceSkills = new List<int>();
        StateReplaceSkills = new List<int>();
    }
    /// <summary>
    /// Reads _dicBookALlSkills, so the book must be loaded first, and each book list must hold at
    /// least one entry because index 0 supplies the study level stored as the value.
    /// </summary>
    public void SetSkillInfo()
    {
        professionalSkills.Clear();
        talentSkills.Clear();
        attributeSkills.Clear();
        StatusBaseSkillID.Clear();
        foreach (var item in _dicBookALlSkills)
        {
            // Book keys with no entry in the category config are skipped entirely, so they land in
            // no group and are never marked as status skills.
            if (!LoadConfigManager.SkillCatagoryContainer.dict.ContainsKey(item.Key))
                continue;
            switch (LoadConfigManager.SkillCatagoryContainer.dict[item.Key].SKILL_TYPE)
            {
                case (int)ESkillCategory.Vocational://职业技能

                    professionalSkills.Add(item.Key,item.Value[0].StudyLv);
                    break;
                case (int)ESkillCategory.Talented:   //天赋技能
                    talentSkills.Add(item.Key,item.Value[0].StudyLv);
                    break;
                case (int)ESkillCategory.AttachToAttributes:  //属性技能
                    attributeSkills.Add(item.Key, item.Value[0].StudyLv);
                    break;
                default:
                    
                    break;
            }
            // The status flag is checked for every configured key, whatever its category,
            // including ones that fall to the default branch.
            if (LoadConfigManager.SkillCatagoryContainer.dict[item.Key].IS_STATUS_SKILL == 1)
            {
                StatusBaseSkillID.Add(item.Key); 
            }
        }
        //排序
        professionalSkills = professionalSkills.OrderBy(o => o.Value).ToDictionary(p => p.Key, p => p.Value);
        // Each group is rebuilt by inserting entries in ascending StudyLv order, so later loops
        // over these dictionaries see the lowest study level first; GetBaseSkillIDByStudyLv and
        // SetFirstSkill depend on this order.
        talentSkills = talentSkills.OrderBy(o => o.Value).ToDictionary(p => p.Key, p => p.Value);
        attributeSkills = attributeSkills.OrderBy(o => o.Value).ToDictionary(p => p.Key, p => p.Value);
        if (GUIManager._Pad_Skill != null)
        {
            GUIManager._Pad_Skill.InitSkillShow();
        }
        // Runs after the groups are filled, because the replace lists and then the auto slots are
        // derived from them.
        initSkillReplaceItemsShow();
        TestHotFix();
    }

    public void TestHotFix() { }
    public void TestHotFix2() { }

    /// <summary>
    /// Must run after SetSkillInfo, because it reads the category dictionaries and
    /// StatusBaseSkillID and indexes the category config directly for every key in them.
    /// </summary>
    public void initSkillReplaceItemsShow()
    {
        int i = 0;
        ZDReplaceSkills.Clear();
        StateReplaceSkills.Clear();
        // StateReplaceSkills ends up as the book keys that are also status base IDs, in book
        // enumeration order.
        foreach (var item in _dicBookALlSkills)
        {
            foreach (var item1 in StatusBaseSkillID)
            {
                if(item.Key == item1)
                {
                    StateReplaceSkills.Add(item.Key);
                }
            }
        } 

        // ZDReplaceSkills is filled group by group (professional, then talent, then attribute),
        // each in ascending study level. That order later decides which auto slot each skill
        // occupies.
        foreach (var item in  professionalSkills)
        {
            switch (LoadConfigManager.SkillCatagoryContainer.dict[item.Key].SKILL_TYPE_OLD)
            {
                case 1:
                    ZDReplaceSkills.Add(item.Key);
                    break;
                case 3:
                    // A professional skill of old type 3 joins the list only when
                    // characterInfo.carr equals 3; talent and attribute skills need old type 1.
                    if (PlayerManager.characterInfo.carr == 3)
                        ZDReplaceSkills.Add(item.Key);
                    break;
            }
            i++;
        }
        i = 0;
        foreach ( var item in talentSkills)
        {
           
            switch (LoadConfigManager.SkillCatagoryContainer.dict[item.Key].SKILL_TYPE_OLD)
            {
                case 1:
                    ZDReplaceSkills.Add(item.Key);
                    break;
                default:
                    break;
            }
            i++;
        }
        i = 0;
        foreach (var item in attributeSkills)
        {
           
            switch (LoadConfigManager.SkillCatagoryContainer.dict[item.Key].SKILL_TYPE_OLD)
            {
                case 1:
                    ZDReplaceSkills.Add(item.Key);
                    break;
                default:
                    break;
            }
            i++;
        }


        if (GUIManager._Pad_Skill != null)
        {
            GUIManager._Pad_Skill.initSkillReplaceItemsShow();
        }
        // Reseeds the auto-release slots whenever the replace list is rebuilt, so slot indexes
        // stay aligned with ZDReplaceSkills.
        InitSelectedAutoSkill();
    }

    //检测界面红点
    public override bool CheckPadRed()
    {
        // Both RedList and CanRed are reset at the start so that each call starts from no flags.
        RedList.Clear();
        CanRed = false;
        //已装备技能的升级
        foreach (var nowSkill in _dicNowSkills)
        {
            // The next level is assumed to be skill ID plus one: an equipped skill 1001 checks for
            // entry 1002, and the top level has none and is skipped.
            if (!_dicALlSkills.ContainsKey(nowSkill.Key + 1))
                continue;
            rednextlevelInfo = _dicALlSkills[nowSkill.Key + 1];
            // A red dot needs all three at once: character level at least StudyLv, gold at least
            // CostMoney, and skexp at least CostLilian.
            CanRed = PlayerManager.characterInfo.level >= rednextlevelInfo.StudyLv && PlayerManager.characterInfo.gold >= rednextlevelInfo.CostMoney && PlayerManager.characterInfo.skexp >= rednextlevelInfo.CostLilian;
            // A prerequisite skill, when one is set, has to be among the equipped skill IDs in
            // _dicNowSkills for the flag to stand.
            if (CanRed && rednextlevelInfo.BeforeSkillID != 0 && !_dicNowSkills.ContainsKey(rednextlevelInfo.BeforeSkillID))
            {
                CanRed = false;
            }
            if (CanRed && !RedList.Contains(rednextlevelInfo.baseSkID))
                RedList.Add(rednextlevelInfo.baseSkID);
        }
        //未学习技能
        foreach (var bookSkill in _dicBookALlSkills)
        {
            // Base skills already learned are skipped, so this pass only flags skills that can be
            // learned for the first time.
            if (_dicNowSkillID.ContainsKey(bookSkill.Key))
                continue;
            skillsInfo firstInfo = bookSkill.Value[0];
            // Learning needs at least one of the required item in the bag. When ItemID is 0,
            // CanRed is not recomputed and keeps the value left by the previous iteration.
            if (firstInfo.ItemID != 0)
            {
                CanRed = PlayerManager.characterInfo.level >= firstInfo.StudyLv && PlayerManager.bagPacks.GetItemNum(firstInfo.ItemID) >= 1;
                if (CanRed && firstInfo.BeforeSkillID != 0 && !_dicNowSkills.ContainsKey(firstInfo.BeforeSkillID))
                {
                    CanRed = false;
                }
            }
            if (CanRed && !RedList.Contains(bookSkill.Key))
                RedList.Add(bookSkill.Key);
        }
        // The final result depends only on whether any ID was collected, not on the last value
        // CanRed held inside the loops.
        CanRed = RedList.Count > 0;
        if (CanRed)
        {
            GUIManager.MainGUIPanel.ShowBottomTip(TipsIconType.Skill, 1);
        }
        else
        {
            GUIManager.MainGUIPanel.RemoveTipIcon(TipsIconType.Skill);
        }
        return CanRed;
    }

    public bool CheckAutoLearnSkill(int SkillID)
    {
        // Linear search over Const.AutoLernSkillList; an ID that appears in it returns true.
        for (int i = 0; i < Const.AutoLernSkillList.Length; i++)
        {
            if (SkillID == Const.AutoLernSkillList[i])
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Returns null when the skill ID is unknown, so callers must check before reading fields.
    /// </summary>
    public skillsInfo GetSkillInfo( int skillid) {
        if (_dicALlSkills.ContainsKey(skillid))
        {
            return _dicALlSkills[skillid];
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Searches professional, then talent, then attribute skills and returns the first base ID
    /// whose first-level study level matches. Because of the sort, ties within a group resolve to
    /// the earliest key in insertion order; a level no group contains gives 0.
    /// </summary>
    public int GetBaseSkillIDByStudyLv(int StudyLv)
    {
        if (professionalSkills.ContainsValue(StudyLv))
        {
           foreach(var item in professionalSkills)
            {
                if (item.Value == StudyLv)
                {
                    return item.Key;
                }
            }
            return 0;
        }
        else if (talentSkills.ContainsValue(StudyLv))
        {
            foreach (var item in talentSkills)
            {
                if (item.Value == StudyLv)
                {
                    return item.Key;
                }
            }
            return 0;
        }
        else if (attributeSkills.ContainsValue(StudyLv))
        {
            foreach (var item in attributeSkills)
            {
                if (item.Value == StudyLv)
                {
                    return item.Key;
                }
            }
            return 0;
        }
        else
        {
            return 0;
        }



    }

    public int GetBaseSkillIDBySkillId(int SkillId)
    {
        if (_dicALlSkills.ContainsKey(SkillId))
            return _dicALlSkills[SkillId].baseSkID;
        else
            return 0;
    }
    /// <summary>
    /// Returns 1, not 0, for an unknown skill ID, so a missing skill reports type 1.
    /// </summary>
    public int GetBaseSkillTypeBySkillId(int SkillId)
    {
        if (_dicALlSkills.ContainsKey(SkillId))
            return _dicALlSkills[SkillId].SkillType;
        else
            return 1;
    }

    /// <summary>
    /// The level is taken from the table entry's sklvl and cast to int; an unknown ID gives 0.
    /// </summary>
    public int GetSkillLevelBySkillId(int SkillId)
    {
        if (_dicALlSkills.ContainsKey(SkillId))
            return (int)_dicALlSkills[SkillId].sklvl;
        else
            return 0;
    }
    public skillsInfo GetSkillsInfoBySkillId(int SkillId)
    {
        if (_dicALlSkills.ContainsKey(SkillId))
            return _dicALlSkills[SkillId];
        else
            return null;
    }
    //初始化自动选中的技能
    public void InitSelectedAutoSkill()
    {
        string prefknentry = "";
        //自动战斗技能记忆存储的PlayerPref前置
        prefknentry = GameManager.GameConst.SelectAutoPlayerPrefKey;
        // An empty or missing saved string means no user choice has been stored, so every slot
        // defaults to selected.
        var autoskill = PlayerPrefs.GetString(prefknentry);
        if (string.IsNullOrEmpty(autoskill))
        {
            for (int i = 0; i < autoSkillRelease.Length; i++)
            {
                // Slot i uses the i-th replaceable skill. Example: with four entries in
                // ZDReplaceSkills, slots 4 and 5 get SkillID 0 and stay selected.
                if (ZDReplaceSkills.Count <= i)
                {
                    autoSkillRelease[i].SkillID = 0;
                    autoSkillRelease[i].IsSelected = true;
                    continue;
                }

                if (!_dicNowSkillID.ContainsKey(ZDReplaceSkills[i]))
                {
                    autoSkillRelease[i].SkillID = 0;
                    autoSkillRelease[i].IsSelected = true;
                    continue;
                }

                // The slot stores the learned level's skill ID from _dicNowSkillID, not the base
                // ID kept in ZDReplaceSkills.
                autoSkillRelease[i].SkillID = _dicNowSkillID[ZDReplaceSkills[i]].ID;
               
                autoSkillRelease[i].IsSelected = true;
            }
        }
        else
        {
            OnSelectedAutoSkillChanged();
        }
    }
    //选中的刷新
    public void OnSelectedAutoSkillChanged()
    {
        string prefknentry = "";
        //自动战斗技能记忆存储的PlayerPref前置
        prefknentry = GameManager.GameConst.SelectAutoPlayerPrefKey;
        var autoskill = PlayerPrefs.GetString(prefknentry);
        if (string.IsNullOrEmpty(autoskill))
        {
            return;
        }
        // The saved value is '_'-separated flags, one per slot. For example, "1_0_1_1_1_1" leaves
        // slot 1 unselected. Every slot that holds a learned skill needs a part at its index, and
        // that part must parse as an int.
        var autoskills = autoskill.Split('_');
        for (int i = 0; i < autoSkillRelease.Length; i++)
        {
            if (ZDReplaceSkills.Count <= i)
            {
                autoSkillRelease[i].SkillID = 0;
                autoSkillRelease[i].IsSelected = true;
                continue;
            }

            if (!_dicNowSkillID.ContainsKey(ZDReplaceSkills[i]))
            {
                autoSkillRelease[i].SkillID = 0;
                autoSkillRelease[i].IsSelected = true;
                continue;
            }
            autoSkillRelease[i].SkillID = _dicNowSkillID[ZDReplaceSkills[i]].ID;
            // Only a part equal to 1 selects the slot; any other integer deselects it. Empty slots
            // are forced to selected above, whatever was saved.
            autoSkillRelease[i].IsSelected = int.Parse(autoskills[i]) == 1 ? true : false;
        }
    }
    //检测自动战斗技能是否选中
    public bool CheckAutoSkillSelected(int skillid)
    {
        // Returns the flag of the first slot whose SkillID matches. Passing 0 matches an empty
        // slot, and empty slots are always marked selected.
        for (int i = 0; i < autoSkillRelease.Length; i++)
        {
            if (autoSkillRelease[i].SkillID== skillid)
            {
                return autoSkillRelease[i].IsSelected;
            }
        }
        return false;
    }
    //装备附加的技能等级
    public int CheckEquipAdditonSkillLevel()
    {
        // Adds up EFFECT_VALUE over equipped items whose sub-type is AXE. For example, two such
        // items with values 1 and 2 give 3; with none equipped the result is 0.
        int curEquipSlvl = 0;
        foreach (var equData in PlayerManager.bagPacks.EquipmentPackIndexs)
        {
            if (equData.Value.ItemConfig.SUB_TYPE == (int)ItemSubType.AXE)
            {
                curEquipSlvl += equData.Value.ItemConfig.EFFECT_VALUE;
            }
        }
        return (curEquipSlvl);
    }

    public void RecvSkillMsg(Com.Message.obretix_wwS_GET_SKILL_DATA msg_)
    {
        // Both learned-skill tables are cleared and rebuilt together, so they always describe the
        // same set of skills.
        _dicNowSkillID.Clear();
        _dicNowSkills.Clear();
        foreach (var plSkl in msg_.BdSkillMsg)
        {
            skillsInfo sk= null;
            if (_dicALlSkills.ContainsKey(plSkl.SkillID)) {
                sk=_dicALlSkills[plSkl.SkillID];
            }
            // Message entries whose skill ID is missing from _dicALlSkills are dropped, so the
            // full table must be loaded before this message is handled.
            if (sk != null)
            {
                PlayerSkl pls = new PlayerSkl(plSkl.SkillID, (int)sk.sklvl, plSkl.State,sk.SkillType);
                // Base IDs across the three message lists must be unique, and so must skill IDs;
                // Dictionary.Add raises ArgumentException on a repeat.
                _dicNowSkillID.Add(sk.baseSkID, pls);
                _dicNowSkills.Add(plSkl.SkillID,sk);
            }
        }
       

        foreach (var plSkl in msg_.ZdSkillMsg)
        {
            skillsInfo sk = null;
            if (_dicALlSkills.ContainsKey(plSkl.SkillID))
            {
                sk = _dicALlSkills[plSkl.SkillID];
            }
            if (sk != null)
            {
                // Only the first list keeps the State sent in the message; entries from the other
                // two lists start at State 0.
                PlayerSkl pls = new PlayerSkl(plSkl.SkillID, (int)sk.sklvl, 0, sk.SkillType);
                _dicNowSkillID.Add(sk.baseSkID, pls);
                _dicNowSkills.Add(plSkl.SkillID, sk);
            }
        }

        foreach (var plSkl in msg_.FzSkillMsg)
        {
            skillsInfo sk = null;
            if (_dicALlSkills.ContainsKey(plSkl.SkillID))
            {
                sk = _dicALlSkills[plSkl.SkillID];
            }
            if (sk != null)
            {
                PlayerSkl pls = new PlayerSkl(plSkl.SkillID, (int)sk.sklvl, 0,  sk.SkillType);
                _dicNowSkillID.Add(sk.baseSkID, pls);
                _dicNowSkills.Add(plSkl.SkillID, sk);
            }

        }
        if(GUIManager._Pad_Skill != null)
        {
            GUIManager._Pad_Skill.initPlayerSkills();
        }
        // Rebuilds the replace lists and auto slots from the new learned set before the panel
        // refreshes its replace items.
        initSkillReplaceItemsShow();
        if (GUIManager._Pad_Skill != null)
        {
            GUIManager._Pad_Skill.initSkillReplaceItemsInfoShow();
        }
        else
        {
            // With the skill panel closed, each learned skill whose State is ON becomes
            // NowActiveStatusSkill and drives the main panel's passive buff.
            foreach (var item in _dicNowSkillID)
            {
                if (item.Value.State == (int)EStateSkill.ON)
                {
                    NowActiveStatusSkill = item.Key;
                    skillsInfo tempinfo = null;
                    var tempid = PadDataManager._skillData._dicNowSkillID[NowActiveStatusSkill].ID;
                    if (PadDataManager._skillData._dicNowSkills.ContainsKey(tempid))
                    {
                        PadDataManager._skillData._dicNowSkills.TryGetValue(tempid, out tempinfo);
                    }

                    // The description is the skill name, a newline, then Content with the
                    // comma-separated ContentParam values as format arguments. For example,
                    // Content "{0} for {1}s" with "50,3" gives "50 for 3s". This needs tempinfo to
                    // be found.
                    GUIManager.MainGUIPanel.BeiDongSkillBuff.Desc = tempinfo.name + "\n" +
                        string.Format(tempinfo.Content, tempinfo.ContentParam.Split(','));

                    // The icon name is built from the base skill ID, so base 2001 gives
                    // "buff_2001".
                    GUIManager.MainGUIPanel.BeiDongSkillBuff.BuffIcon = string.Format("buff_{0}", item.Key);

                    GUIManager.MainGUIPanel.UpdateBuff();
                }
            }
        }

        foreach (var nowSkills in this._dicNowSkills)
        {
            if (nowSkills.Value.SkillType != (int)ESkillCategory.Katana)
            {
                if (GUIManager.MainGUIPanel != null)
                {
                    // Each lambda captures its own foreach variable, so every delayed call
                    // refreshes the position data of its own skill ID; skills of Katana type are
                    // excluded.
                    GUIManager.MainGUIPanel.DelayAction(3, () => {
                        GUIManager.MainGUIPanel.playerskillusec.ReflashListSkillPosData(nowSkills.Key);
                    });
                }
            }
        }
    }

    public void UpdateBDSkill(int newSkillID, int oldSkillID)
    {
        GameManager.audioManager.PlayUIJMTY1();
        // Unknown skill IDs give base ID 0 and level 0, so the new record is then stored under key
        // 0.
        int sAk = GetBaseSkillIDBySkillId(newSkillID);
        int level = GetSkillLevelBySkillId(newSkillID);

        // The replacement record always starts with State 0 and type 0, whatever the previous
        // entry held.
        PlayerSkl plsl = new PlayerSkl(newSkillID, level, 0, 0);
        if (_dicNowSkillID.ContainsKey(sAk))
        {
            // Removing then adding replaces any previous level stored under the same base ID.
            _dicNowSkillID.Remove(sAk);
            _dicNowSkillID.Add(sAk, plsl);
        }
        else
        {
            _dicNowSkillID.Add(sAk, plsl);
        }

        if (_dicNowSkills.ContainsKey(oldSkillID))
        {
            // The old level is swapped for the new one. When oldSkillID is absent, the new ID is
            // still added, and it must not already be a key.
            _dicNowSkills.Remove(oldSkillID);
            _dicNowSkills.Add(newSkillID, GetSkillsInfoBySkillId(newSkillID));
        }
        else
        {
            _dicNowSkills.Add(newSkillID, GetSkillsInfoBySkillId(newSkillID));
        }

        if (GUIManager._Pad_Skill != null)
        {
            GUIManager._Pad_Skill.UpdateBDSkill(newSkillID, oldSkillID);
        }
    }

    public void UpdateAttSkill(int newSkillID, int oldSkillID)
    {
        GameManager.audioManager.PlayUIJMTY1();
        int sAk = GetBaseSkillIDBySkillId(newSkillID);
        int level = GetSkillLevelBySkillId(newSkillID);

        PlayerSkl plsl = new PlayerSkl(newSkillID, level, 0, 0);
        if (_dicNowSkillID.ContainsKey(sAk))
        {
            _dicNowSkillID.Remove(sAk);
            _dicNowSkillID.Add(sAk, plsl);
        }
        else
        {
            _dicNowSkillID.Add(sAk, plsl);
        }

        if (_dicNowSkills.ContainsKey(oldSkillID))
        {
            _dicNowSkills.Remove(oldSkillID);
            _dicNowSkills.Add(newSkillID, GetSkillsInfoBySkillId(newSkillID));
        }
        else
        {
            _dicNowSkills.Add(newSkillID, GetSkillsInfoBySkillId(newSkillID));
        }

        if (GUIManager._Pad_Skill != null)
        {
            GUIManager._Pad_Skill.UpdateAttSkill(newSkillID, oldSkillID);
        }
            // A learned level of 1 means the skill was just learned, so it is placed into a skill
            // position automatically.
            if (_dicNowSkillID.ContainsKey(GetBaseSkillIDBySkillId(newSkillID)) && _dicNowSkillID[GetBaseSkillIDBySkillId(newSkillID)].LV == 1)
            {
                SkillAutoReplace(newSkillID);
            }
        if (GUIManager._Pad_Skill != null)
        {
            GUIManager.MainGUIPanel.playerskillusec.ReflashListSkillPosData(newSkillID);
        }
    }

    public void UpdateAssSkill(int newSkillID, int oldSkillID)
    {
        GameManager.audioManager.PlayUIJMTY1();
        int sAk = GetBaseSkillIDBySkillId(newSkillID);
        int level = GetSkillLevelBySkillId(newSkillID);

        PlayerSkl plsl = new PlayerSkl(newSkillID, level, 0, 0);
        if (_dicNowSkillID.ContainsKey(sAk))
        {
            _dicNowSkillID.Remove(sAk);
            _dicNowSkillID.Add(sAk, plsl);
        }
        else
        {
            _dicNowSkillID.Add(sAk, plsl);
        }

        if (_dicNowSkills.ContainsKey(oldSkillID))
        {
            _dicNowSkills.Remove(oldSkillID);
            _dicNowSkills.Add(newSkillID, GetSkillsInfoBySkillId(newSkillID));
        }
        else
        {
            _dicNowSkills.Add(newSkillID, GetSkillsInfoBySkillId(newSkillID));
        }

        if (GUIManager._Pad_Skill != null)
        {
            GUIManager._Pad_Skill.UpdateAttSkill(newSkillID, oldSkillID);
        }
            // The same level-1 check as in UpdateAttSkill places a newly learned skill.
            if (_dicNowSkillID.ContainsKey(GetBaseSkillIDBySkillId(newSkillID)) && _dicNowSkillID[GetBaseSkillIDBySkillId(newSkillID)].LV == 1)
            {
                SkillAutoReplace(newSkillID);
            }
        if (GUIManager._Pad_Skill != null)
        {
            GUIManager.MainGUIPanel.playerskillusec.ReflashListSkillPosData(newSkillID);
        }
    }

    /// <summary>
    /// Acts only when the character level is exactly 3, 7, 16 or 30. For example, level 7 looks up
    /// the base skill whose first level has StudyLv 7, and level 8 returns at once.
    /// </summary>
    public void SetAutoSkillOn()
    {
        int cStudyLv = 0;
        switch (PlayerManager.characterInfo.level)
        {
            case 3:
                cStudyLv = 3;
                break;
            case 7:
                cStudyLv = 7;
                break;
            case 16:
                cStudyLv = 16;
                break;
            case 30:
                cStudyLv = 30;
                break;
            default:
                cStudyLv = 0;
                break;
        }
        if (cStudyLv == 0)
        {
            return;

        }
        int skid = GetBaseSkillIDByStudyLv(cStudyLv);
        if (skid == 0)
        {
            return;
        }
        // The base ID came from the sorted groups, so it is a book key and index 0 is its first
        // level.
        skillsInfo Info = _dicBookALlSkills[skid][0];
        if (PlayerManager.characterInfo.level < Info.StudyLv)
            return;
        // A base skill that is already learned gets no request; otherwise the request type follows
        // the old skill type: 1 attack, 2 Qi, 3 Ass upgrade.
        if (_dicNowSkillID.ContainsKey(skid))
        {
                
        }
        else
        {
            switch (LoadConfigManager.SkillCatagoryContainer.dict[skid].SKILL_TYPE_OLD)
            {
                case 1:
                    CServicesSkill.SendSkillAttUpgrade((int)Info.skid);
                    break;
                case 2:
                    CServicesSkill.SendSkillQiUpgrade((int)Info.skid);
                    break;
                case 3:
                    CServicesSkill.SendSkillAssUpgrade((int)Info.skid);
                    break;
                default:
                    break;
            }
        }
    }

    public void SkillAutoReplace(int SkillID)
    {
        int cSkill = 0;
        int SkillSlot = 0;
        skillsInfo Info = PlayerManager.Instance.GetSkillInfo(SkillID, false);
        // The study level picks a position: 3 to 1, 7 to 2, 16 to 3, 30 to 4. The open-skill tip
        // is shown only for these four; any other level returns without sending.
        switch (Info.StudyLv)
        {
            case 3:
                cSkill = 1;
                UIToolTipManager.Instance.ShowOpenSkill(true, Info, true); 
                break;
            case 7:
                UIToolTipManager.Instance.ShowOpenSkill(true, Info, true);
                cSkill = 2;
                break;
            case 16:
                UIToolTipManager.Instance.ShowOpenSkill(true, Info, true);
                cSkill = 3;
                break;
            case 30:
                UIToolTipManager.Instance.ShowOpenSkill(true, Info, true);
                cSkill = 4;
                break;
            default:
                cSkill = 0;
                break;
        }
        if (cSkill == 0)
        {
            return;

        }

        // The old skill type picks the slot kind sent to the server: 1 to 1, 2 to 4, 3 to 2; any
        // other type leaves 0.
        switch (LoadConfigManager.SkillCatagoryContainer.dict[GetBaseSkillIDBySkillId(SkillID)].SKILL_TYPE_OLD)
        {
            case 1:
                SkillSlot = 1;
                break;
            case 2:
                SkillSlot = 4;
                break;
            case 3:
                SkillSlot = 2;
                break;
            default:
                break;
        }
        // With the panel open, it first records the pending swap on the panel, then sends the same
        // position the panel now holds.
        if (GUIManager._Pad_Skill != null) {
            GUIManager._Pad_Skill.NewSkillforSwap = GetBaseSkillIDBySkillId(SkillID);
            GUIManager._Pad_Skill.NowSelectSkillSlotSwapPos = cSkill;
            CServicesSkill.SendPutOnSkillPos(GUIManager._Pad_Skill.NowSelectSkillSlotSwapPos, SkillID, SkillSlot);
        } else {
            CServicesSkill.SendPutOnSkillPos(cSkill, SkillID, SkillSlot);
        }
    }

    public void SetFirstSkill()
    {
        // Runs only at character level 1. cnt stays 0, so the loop visits every professional skill
        // and sends a learn request for each one that has study level 1 and is not yet learned.
        if (PlayerManager.characterInfo.level == 1)
        {
            int cnt = 0;
            foreach (var item in professionalSkills)
            {
                if (cnt != 0) break;
                List<skillsInfo> info = null;
                if (item.Value == 1)
                {
                    if (_dicBookALlSkills.ContainsKey(item.Key))
                    {
                        _dicBookALlSkills.TryGetValue(item.Key, out info);
                    }

                    if (info != null && !_dicNowSkillID.ContainsKey(item.Key))
                    {
                        // The request type is chosen from the config entry of the first level's
                        // base ID, using the same old-type mapping as SetAutoSkillOn.
                        switch (LoadConfigManager.SkillCatagoryContainer.dict[info[0].baseSkID].SKILL_TYPE_OLD)
                        {
                            case 1:
                                CServicesSkill.SendSkillAttUpgrade((int)info[0].skid);
                                break;
                            case 2:
                                CServicesSkill.SendSkillQiUpgrade((int)info[0].skid);
                                break;
                            case 3:
                                CServicesSkill.SendSkillAssUpgrade((int)info[0].skid);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }
    }

    public void SetStatusSkillState(int SkillID)
    {
        // Clears State on every learned skill, then sets 1 only on the base ID of SkillID, so at
        // most one status skill is ON afterwards. Entries are changed in place and keys are not
        // added or removed, which keeps the enumeration valid.
        foreach (var item in _dicNowSkillID)
        {
            _dicNowSkillID[item.Key].State = 0;

            if (item.Key == GetBaseSkillIDBySkillId(SkillID))
            {
                _dicNowSkillID[item.Key].State = 1;
            }
        }

        if (GUIManager._Pad_Skill != null)
        {
            GUIManager._Pad_Skill.SetStatusSkillState(SkillID); 
        }
        else if (GUIManager.MainGUIPanel != null)
        {
            // With only the main panel present, the buff text and icon are rebuilt the same way as
            // in RecvSkillMsg. This needs the skill's base ID to be learned and its level present
            // in _dicNowSkills.
            this.NowActiveStatusSkill = GetBaseSkillIDBySkillId(SkillID);
			skillsInfo tempinfo = null;
			var tempid=PadDataManager._skillData._dicNowSkillID[NowActiveStatusSkill].ID;
            if (PadDataManager._skillData._dicNowSkills.ContainsKey(tempid))
            {
                PadDataManager._skillData._dicNowSkills.TryGetValue(tempid, out tempinfo);
            }

            GUIManager.MainGUIPanel.BeiDongSkillBuff.Desc = tempinfo.name + "\n" +
                string.Format(tempinfo.Content, tempinfo.ContentParam.Split(','));

            GUIManager.MainGUIPanel.BeiDongSkillBuff.BuffIcon = string.Format("buff_{0}", GetBaseSkillIDBySkillId(SkillID));

            GUIManager.MainGUIPanel.UpdateBuff();
        }
    }
}
