/*
 * Keeps the client-side state for the mechanical armor panel and its refit (modification) system.
 * Server messages fill this state: FreshArmorData and SynPlayerFashionMsgReturn keep Armordata's
 * list and dictionary of owned armor in step, and the two MsRefit handlers keep RefitDataDic.
 * CheckPadRed then compares that state with config tables and the player's gold, level and bag to
 * decide which armor steps and refit lines show a red dot and a bottom tip. The config lookups,
 * GetRealStep and ComputeRefitFightPoint turn that state into values for the panel. Where the
 * panel instance exists, most handlers also redraw it.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using Com.Message;
using System.Linq;
using com.game.data.bean;

public class Pad_MechanicalArmorData : PadData_base {

    /// <summary>
    /// Creates every collection up front, so the lookups and handlers can run before any server
    /// message has arrived.
    /// </summary>
    public Pad_MechanicalArmorData()
    {
        _dicAllMechanicalArmor = new Dictionary<int, List<com.game.data.bean.T_base_fashion>>();
        _dicAllSZSkill = new Dictionary<int, skillsInfo>();
        Armordata = new allPlayerFashionData();
        // Four slots: the base skill at index 0 and three divine-gear skills at 1 to 3.
        ArmorSkills = new int[4];

        RedArmorList = new List<int>();
        RedList = new List<int>();
        // Lets the first FreshArmorData call set the armor button on the main GUI; later calls
        // leave it alone.
        firstCheck = true;

        RefitDataDic = new Dictionary<int, NowRefitData>();
        ComputeAttrDic = new Dictionary<int, int>();

        starData = new List<T_base_msrefit>();
    }
    #region 公共数据
    /// <summary>
    /// Maps a fashion SUB_TYPE to that subtype's rows of TYPE 5, in config list order. The list
    /// index is the armor's step within the subtype.
    /// </summary>
    public Dictionary<int, List<T_base_fashion>> _dicAllMechanicalArmor;
    /// <summary>
    /// Maps a skill ID to its skillsInfo. The getters below return 0 or null when the ID is
    /// missing, rather than throwing.
    /// </summary>
    public Dictionary<int, skillsInfo> _dicAllSZSkill;

    /// <summary>
    /// Owned armor, held both as the PFashion list and as PFashionDic keyed by FashionID. Both
    /// message handlers write both views.
    /// </summary>
    public allPlayerFashionData Armordata;
    public int [] ArmorSkills;//0机甲基础技能(隐藏) 1-3 机甲神装技能

    /// <summary>
    /// Set by GetFightArmor. It keeps its last value when no owned armor has State 1.
    /// </summary>
    public int NowWearArmorID;
    public bool IsSetFightState;
    

    /// <summary>
    /// A one-shot callback. FreshArmorData runs it once, clears it and queues the panel refresh
    /// into AutoFightArmorAC2.
    /// </summary>
    public Action AutoFightArmorAC;
    public Action AutoFightArmorAC2;
    public Action FashionActiveAction;

    public Action RefitArmorAction;
    #endregion
    #region 改装
    /// <summary>
    /// Holds the IDs of the next armor step that can be afforded, one per subtype from 1 to 3.
    /// CheckPadRed rebuilds it on each call.
    /// </summary>
    public List<int> RedArmorList;//机甲是否有东西要升级
    /// <summary>
    /// Holds RefitDataDic keys, plus key + 1 for a newly openable line, or 0 when nothing is
    /// refitted yet.
    /// </summary>
    public List<int> RedList;//改装是否需要升级
    public bool CanRefit;//判定能否进行改装升级
    public int RefitNextValue;//改装下一条所需判定，防止断层导致判定错误
    /// <summary>
    /// Scratch for CheckPadRed only.
    /// </summary>
    private T_base_fashion tempfashion;
    private bool firstCheck;
    /// <summary>
    /// Keyed by refit Id minus one, so refit Id 1 is stored under key 0.
    /// </summary>
    public Dictionary<int, NowRefitData> RefitDataDic;
    /// <summary>
    /// Scratch accumulator, cleared on each ComputeRefitFightPoint call.
    /// </summary>
    private Dictionary<int, int> ComputeAttrDic;
    /// <summary>
    /// The key of the line touched by the last upgrade reply, that is, id - 1.
    /// </summary>
    public int NowRefitDataIndex;
    public bool RefitSucc;
    #endregion

    #region 数据

    /// <summary>
    /// Returns 0 for an unknown skill ID.
    /// </summary>
    public int GetSZBaseSkillIDBySkillID(int SkillID)
    {
        if (_dicAllSZSkill.ContainsKey(SkillID))
        {
            return _dicAllSZSkill[SkillID].baseSkID;
        }
        return 0;
    }
    public int GetSZSkillLevelBySkillID(int SkillID)
    {
        if (_dicAllSZSkill.ContainsKey(SkillID))
        {
            return (int)_dicAllSZSkill[SkillID].sklvl;
        }
        return 0;
    }
    /// <summary>
    /// Returns null for an unknown skill ID, so callers must check the result.
    /// </summary>
    public skillsInfo GetSZSkillInfoBySkillID(int SkillID)
    {
        if (_dicAllSZSkill.ContainsKey(SkillID))
        {
            return _dicAllSZSkill[SkillID];
        }
        return null;
    }

    /// <summary>
    /// Looks up the worn armor first, which also refreshes NowWearArmorID, then maps it to a
    /// camp-specific style.
    /// </summary>
    public int GetFightArmorStyle()
    {
        int ArmorID = GetFightArmor();
        return GetArmorStyle(ArmorID);
    }
    /// <summary>
    /// Takes the first owned armor whose State is 1. If none is found, the earlier NowWearArmorID
    /// is returned, which is 0 before anything has been set.
    /// </summary>
    public int GetFightArmor()
    {
        for (int i = 0; i < Armordata.PFashion.Count; i++)
        {
            if (Armordata.PFashion[i].State == 1)
            {
                NowWearArmorID = Armordata.PFashion[i].FashionID;
                break;
            }
        }
        return NowWearArmorID;
    }
    #endregion
    #region 业务逻辑函数

    /// <summary>
    /// Rebuilds both red-dot lists, sets CanRefit, and shows or removes the JiJia and Gai bottom
    /// tips. Returns true if either list is non-empty.
    /// </summary>
    public override bool CheckPadRed()
    {
        RedArmorList.Clear();
        // Only subtypes 1, 2 and 3 are scanned.
        for (int i = 1; i <= 3; i++)
        {
            if (_dicAllMechanicalArmor.ContainsKey(i))
            {
                int index = 0;
                // If the current step is already owned, the candidate moves to the next step. If
                // there is no next step, the subtype is skipped by the null check below.
                tempfashion = GetNowStepArmorInfo(i, out index);

                if (Armordata.PFashionDic.ContainsKey(tempfashion.ID))
                {
                    tempfashion = GetNextStepArmorInfo(i, out index);
                }
                if (tempfashion == null)
                {
                    continue;
                }
                bool isenough = true;
                // Gold is checked first. Each "id,count" pair in COST_ITEM, split on ';', must
                // then be covered by the bag. The player level requirement is tested inside the
                // same item loop.
                isenough = (PlayerManager.characterInfo.gold >= tempfashion.COST_MONEY);
                string[] items = tempfashion.COST_ITEM.Split(';');
                int id = 0;
                int value = 0;

                for (int a = 0; a < items.Length; a++)
                {
                    id = int.Parse(items[a].Split(',')[0]);
                    value = int.Parse(items[a].Split(',')[1]);
                    if (PlayerManager.bagPacks.GetItemNum(id) < value || (long)PlayerManager.characterInfo.level < tempfashion.LEVEL)
                    {
                        isenough = false;
                        break;
                    }
                }

                if (isenough)
                {
                    RedArmorList.Add(tempfashion.ID);
                }
            }
        }

        RedList.Clear();
        CanRefit = false;
        T_base_msrefit tempmsrefit = null;
        // With some refit data present, each line with a config row for level + 1 is marked when
        // the gold and player level for that row are met.
        if (RefitDataDic.Count != 0)
        {
            var iter = RefitDataDic.GetEnumerator();
            while (iter.MoveNext())
            {
                if (iter.Current.Value.Data == null)
                {
                    continue;
                }

                tempmsrefit = null;
                if (LoadConfigManager.msrefitContainer.Dic.ContainsKey(iter.Current.Value.NowRefitID))
                {
                    // The config is keyed by refit ID and then by level, so level + 1 is the next
                    // upgrade row.
                    if (LoadConfigManager.msrefitContainer.Dic[iter.Current.Value.NowRefitID].ContainsKey(iter.Current.Value.level + 1))
                    {
                        tempmsrefit = LoadConfigManager.msrefitContainer.Dic[iter.Current.Value.NowRefitID][iter.Current.Value.level + 1];
                    }
                }
                if (tempmsrefit != null && PlayerManager.characterInfo.gold >= tempmsrefit.COST_MONEY && (long)PlayerManager.characterInfo.level >= tempmsrefit.PLAYER_LEVEL)
                {
                    CanRefit = true;
                    RedList.Add(iter.Current.Key);
                }

                // Looks at the entry whose Data.ID is one past the last key in the dictionary. If
                // the following config ID starts at level 1 and its unlock requirement is met,
                // that new line is marked under key + 1.
                if (iter.Current.Value.Data.ID == RefitDataDic.Last().Key + 1)
                {
                    if (LoadConfigManager.msrefitContainer.Dic.ContainsKey(iter.Current.Value.Data.ID + 1))
                    {
                        var tempData = LoadConfigManager.msrefitContainer.Dic[iter.Current.Value.Data.ID + 1].First();
                        if (tempData.Value.LEVEL == 1)
                        {
                            //等级检查条
                            if (CheckHasOpen(iter.Current.Value.Data.ID, LoadConfigManager.msrefitContainer.Dic[iter.Current.Value.Data.ID + 1].First().Value.NEED_ID, LoadConfigManager.msrefitContainer.Dic[iter.Current.Value.Data.ID + 1].First().Value.NEED_LEVEL))
                            {
                                if (PlayerManager.characterInfo.gold >= LoadConfigManager.msrefitContainer.Dic[iter.Current.Value.Data.ID + 1].First().Value.COST_MONEY)
                                {
                                    if ((long)PlayerManager.characterInfo.level >= LoadConfigManager.msrefitContainer.Dic[iter.Current.Value.Data.ID + 1].First().Value.PLAYER_LEVEL)
                                    {
                                        RedList.Add(iter.Current.Key + 1);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            iter.Dispose();
        }
        else
        {
            T_base_msrefit temp = null;
            if (LoadConfigManager.msrefitContainer.Dic.Count > 0)
            {
                temp = LoadConfigManager.msrefitContainer.Dic.First().Value.First().Value;
            }
            if (temp != null && PlayerManager.characterInfo.gold >= temp.COST_MONEY && (long)PlayerManager.characterInfo.level >= temp.PLAYER_LEVEL)
            {
                CanRefit = true;
                RedList.Add(0);
            }
        }
        // RefitNextValue can set CanRefit, but it adds nothing to RedList.
        if (RefitNextValue != 0 && LoadConfigManager.msrefitContainer.Dic.ContainsKey(RefitNextValue))
        {
            if (PlayerManager.characterInfo.gold >= LoadConfigManager.msrefitContainer.Dic[RefitNextValue].First().Value.COST_MONEY)
            {
                if ((long)PlayerManager.characterInfo.level >= LoadConfigManager.msrefitContainer.Dic[RefitNextValue].First().Value.PLAYER_LEVEL)
                {
                    CanRefit = true;
                }
            }
        }

        //消息中心
        if (RedArmorList.Count > 0)
        {
            GUIManager.MainGUIPanel.ShowBottomTip(TipsIconType.JiJia, 1);
        }
        else
        {
            GUIManager.MainGUIPanel.RemoveTipIcon(TipsIconType.JiJia);
        }

        if (RedList.Count > 0)
        {
            GUIManager.MainGUIPanel.ShowBottomTip(TipsIconType.Gai, 1);
        }
        else
        {
            GUIManager.MainGUIPanel.RemoveTipIcon(TipsIconType.Gai);
        }

        if (GUIManager._Pad_MechanicalArmor != null)
        {
            // Passing -1 asks the open panel to recheck its own red points.
            GUIManager._Pad_MechanicalArmor.CheckRedPoint(-1);
        }
        return (RedArmorList.Count > 0 || RedList.Count > 0) ? true : false;

    }

    /// <summary>
    /// 判断该机甲是否为同类型中下一个可激活的机甲
    /// </summary>
    /// <param name="fashionID">机甲ID</param>
    /// <returns></returns>
    private bool GetLastArmorID(int fashionID)
    {
        if (!LoadConfigManager.FashionContainer.dict.ContainsKey(fashionID))
        {
            return false;
        }

        T_base_fashion temp = LoadConfigManager.FashionContainer.dict[fashionID];

        int id = 0;
        foreach (var item in Armordata.PFashionDic)
        {
            //找到同类型中最大的已激活的机甲
            if (LoadConfigManager.FashionContainer.dict.ContainsKey(item.Key))
            {
                if (temp.SUB_TYPE == LoadConfigManager.FashionContainer.dict[item.Key].SUB_TYPE)
                {
                    if (item.Key > id)
                    {
                        id = item.Key;
                    }
                }
            }
        }
        if (id == 0)
        {
            return true;
        }
        else
        {
            //如果此id是最大已激活id+1说明可以激活
            if (fashionID == id + 1)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// STYLE must be "a,b". Camp 1 takes b and every other camp takes a. For example, "101,102"
    /// gives 102 in camp 1 and 101 otherwise. A STYLE without a comma, or an unknown ID, gives 0.
    /// </summary>
    public int GetArmorStyle(int ArmorID)
    {
        if (!LoadConfigManager.FashionContainer.dict.ContainsKey(ArmorID))
        {
            return 0;
        }
        string str = LoadConfigManager.FashionContainer.dict[ArmorID].STYLE;
        if (!str.Contains(','))
        {
            return 0;
        }
        int style = str.Split(',')[0].ToInt();
        uint camp = PlayerManager.characterInfo.camp;
        switch (camp)
        {
            case 0:
                style = str.Split(',')[0].ToInt();
                break;
            case 1:
                style = str.Split(',')[1].ToInt();
                break;
            case 2:
                style = str.Split(',')[0].ToInt();
                break;
        }

        return style;
    }

    /// <summary>
    /// Builds the subtype table once. It returns at once if the table is already filled.
    /// </summary>
    public void InitMechanicalArmorInfo()
    {
        if (_dicAllMechanicalArmor.Count != 0)
        {
            return;
        }
        _dicAllMechanicalArmor.Clear();
        T_base_fashion temp = null;
        List<T_base_fashion> tempfashionlist = new List<T_base_fashion>();
        for (int i = 0; i < LoadConfigManager.FashionContainer.list.Count; i++)
        {
            if (LoadConfigManager.FashionContainer.list[i].TYPE == 5)
            {
                temp = LoadConfigManager.FashionContainer.list[i];
                // A new list is started whenever SUB_TYPE differs from the current list's. Each
                // subtype is registered in the dictionary with the first list object created for
                // it, so its rows are expected to be contiguous in the config list.
                if (tempfashionlist.Count > 0)
                {
                    if (tempfashionlist[0].SUB_TYPE != temp.SUB_TYPE)
                    {
                        tempfashionlist = new List<T_base_fashion>();
                    }
                    tempfashionlist.Add(temp);
                }
                else
                {
                    tempfashionlist.Add(temp);
                }
                if (!_dicAllMechanicalArmor.ContainsKey(temp.SUB_TYPE))
                {
                    _dicAllMechanicalArmor.Add(temp.SUB_TYPE, tempfashionlist);
                }
            }
        }
        tempfashionlist = null;
    }

    public bool CheckHasActive(int fashionID)
    {
        if (Armordata.PFashionDic.ContainsKey(fashionID))
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Returns the last owned entry in the subtype's list order and its index. If none is owned, it
    /// falls back to index 0. It returns null with index 0 for an unknown or empty subtype.
    /// </summary>
    public T_base_fashion GetNowStepArmorInfo(int subtype, out int index)
    {
        T_base_fashion temp = null;

        int temp1 = 0;
        if (_dicAllMechanicalArmor.ContainsKey(subtype))
        {
            for (int i = 0; i < _dicAllMechanicalArmor[subtype].Count; i++)
            {
                if (CheckHasActive(_dicAllMechanicalArmor[subtype][i].ID))
                {
                    temp = _dicAllMechanicalArmor[subtype][i];
                    temp1 = i;
                }
            }
            if (temp == null && _dicAllMechanicalArmor[subtype].Count > 0)
            {
                //不存在就默认第一个
                temp = _dicAllMechanicalArmor[subtype][0];
                temp1 = 0;
            }
        }

        index = temp1;
        return temp;
    }

    /// <summary>
    /// 获取可进阶的机甲
    /// </summary>
    /// <param name="subtype"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    public T_base_fashion GetNextStepArmorInfo(int subtype, out int index)
    {
        T_base_fashion temp = null;
        int temp1 = 0;
        if (_dicAllMechanicalArmor.ContainsKey(subtype))
        {
            for (int i = 0; i < _dicAllMechanicalArmor[subtype].Count; i++)
            {
                if (CheckHasActive(_dicAllMechanicalArmor[subtype][i].ID))
                {
                    temp1 = i;
                }
            }
            if (temp1 + 1 < _dicAllMechanicalArmor[subtype].Count)
            {
                temp = _dicAllMechanicalArmor[subtype][temp1 + 1];
                temp1++;
            }
        }
        index = temp1;
        return temp;
    }

    #endregion
    #region 消息处理
    /// <summary>
    /// Replaces all owned armor from a full server list and keeps only TYPE 5 rows. Every FashionID
    /// must exist in FashionContainer.dict.
    /// </summary>
    public void FreshArmorData(IList<obretix_wwPlayerFashionMsg> list_ )
    {
        Armordata.Clear();
        foreach (var item in list_)
        {
            playerFashionMsg data = new playerFashionMsg();
            data.PlayerFashionID = item.PlayerFashionID;
            data.FashionID = item.FashionID;
            data.Level = item.Level;
            data.State = item.State;
            data.AvoidTime = item.AvoidTime;
            T_base_fashion temp = LoadConfigManager.FashionContainer.dict[item.FashionID];

            if (temp.TYPE != 5)
            {
                continue;
            }
            data.Type = temp.TYPE;
            Armordata.PFashion.Add(data);
            Armordata.PFashionDic.Add(data.FashionID, data);
        }
        Armordata.PFashion.OrderBy(o => o.FashionID);
        Armordata.PFashionDic.OrderBy(o => o.Value.FashionID);

        // The worn ID must be known before the first-check block, because the armor button is
        // shown only when something is worn.
        NowWearArmorID = GetFightArmor();
        if (firstCheck)
        {
            GUIManager.MainGUIPanel.playerskillusec.ArmorBtn.gameObject.SetActive(false);
            GUIManager.MainGUIPanel.playerskillusec.SetArmorBtnGray(true);

            // The button is shown only when the menu 120 check returns "-1", the main GUI exists,
            // the current map is not a cut-scene map, no camp-war leave callback is set and an
            // armor is worn.
            string tempstr = SystemManager.instance.IsMenuAuthorityOpened(120);
            if (tempstr == "-1" && GUIManager.MainGUIPanel != null && !MapManager.Instance.isCurmapCutSceneMap() && PadDataManager._campfightData.OnLeaveCampWarAc == null && NowWearArmorID != 0)
            {
                GUIManager.MainGUIPanel.playerskillusec.ArmorBtn.gameObject.SetActive(true);
                GUIManager.MainGUIPanel.playerskillusec.SetArmorBtnGray(false);
                GUIManager.MainGUIPanel.playerskillusec.UpdateJijiaMakeUpSliderInNormalState(PlayerManager.characterInfo.agry, 1000f);
            }
            firstCheck = false;
        }


        // Runs after the data load, but it does nothing once the subtype table is filled.
        InitMechanicalArmorInfo();

        if (GUIManager._Pad_MechanicalArmor != null)
        {
            // A pending auto-fight callback runs first. The panel refresh is then moved into
            // AutoFightArmorAC2 for later.
            if (AutoFightArmorAC != null)
            {
                AutoFightArmorAC();
                AutoFightArmorAC2 = () => { GUIManager._Pad_MechanicalArmor.OnUpStepMsgReturn(); };
                AutoFightArmorAC = null;
            }
            else
            {
                GUIManager._Pad_MechanicalArmor.OnUpStepMsgReturn();
            }
        }
    }

    /// <summary>
    /// Applies partial updates. Known armor gets only its State replaced. Unknown TYPE 5 armor is
    /// added to the dictionary and the list separately, and null entries are skipped.
    /// </summary>
    public void SynPlayerFashionMsgReturn(Com.Message.obretix_wwS_SYN_PLAYER_FASHION msg)
    {
        for (int i = 0; i < msg.FashionList.Count; i++)
        {
            if (msg.FashionList[i] == null)
            {
                continue;
            }
            if (Armordata.PFashionDic.ContainsKey(msg.FashionList[i].FashionID))
            {
                Armordata.PFashionDic[msg.FashionList[i].FashionID].State = msg.FashionList[i].State;
            }
            else
            {
                playerFashionMsg data = new playerFashionMsg();
                data.PlayerFashionID = msg.FashionList[i].PlayerFashionID;
                data.FashionID = msg.FashionList[i].FashionID;
                data.Level = msg.FashionList[i].Level;
                data.State = msg.FashionList[i].State;
                data.AvoidTime = msg.FashionList[i].AvoidTime;
                T_base_fashion temp = LoadConfigManager.FashionContainer.dict[msg.FashionList[i].FashionID];

                if (temp.TYPE != 5)
                {
                    continue;
                }
                data.Type = temp.TYPE;
                Armordata.PFashionDic.Add(msg.FashionList[i].FashionID, data);
            }
            // The list is searched on its own because the dictionary branch does not touch
            // PFashion.
            bool tempisadd = false;
            for (int a = 0; a < Armordata.PFashion.Count; a++)
            {
                if (Armordata.PFashion[a].FashionID == msg.FashionList[i].FashionID)
                {
                    Armordata.PFashion[a].State = msg.FashionList[i].State;
                    tempisadd = true;
                    break;
                }
            }
            if (!tempisadd)
            {
                playerFashionMsg data = new playerFashionMsg();
                data.PlayerFashionID = msg.FashionList[i].PlayerFashionID;
                data.FashionID = msg.FashionList[i].FashionID;
                data.Level = msg.FashionList[i].Level;
                data.State = msg.FashionList[i].State;
                data.AvoidTime = msg.FashionList[i].AvoidTime;
                T_base_fashion temp = LoadConfigManager.FashionContainer.dict[msg.FashionList[i].FashionID];

                if (temp.TYPE != 5)
                {
                    continue;
                }
                data.Type = temp.TYPE;
                Armordata.PFashion.Add(data);
            }
        }
    }

    /// <summary>
    /// Replaces all refit data with the server list, then redraws the panel on the current
    /// left-side selection.
    /// </summary>
    public void MsRefitGetInfoListMsgReturn(obretix_wwS_GET_JIJIA_MODIFY_INFO msrefit)
    {
        RefitDataDic.Clear();
        foreach (var item in msrefit.obretix_wwMsrefitMsg)
        {
            NowRefitData data = new NowRefitData();
            data.Updata(item.Id, item.Level);
            // For example, Id 3 is stored under key 2.
            RefitDataDic.Add(item.Id - 1, data);
        }
        if (GUIManager._Pad_MechanicalArmor != null)
        {
            GUIManager._Pad_MechanicalArmor.RefitOnClickCate(GUIManager._Pad_MechanicalArmor.RefitArmorLeftList[GUIManager._Pad_MechanicalArmor.NowSelectRefitArmorIndex].LeftStepBtn.gameObject);
        }
    }

    /// <summary>
    /// Sums each attribute across all refit lines' PRO strings ("attrId,value;..."), then adds
    /// BATTLE_RATE × total for each attribute, truncated to an int. For example, totals of 120 for
    /// attribute 1 at a rate of 0.5 add 60.
    /// </summary>
    public int ComputeRefitFightPoint()
    {
        ComputeAttrDic.Clear();
        foreach (var item in RefitDataDic)
        {
            string[] strs = item.Value.Data.PRO.Split(new char[] { ';' });
            for (int i = 0; i < strs.Length; i++)
            {
                int key = strs[i].Split(new char[] { ',' })[0].ToInt();//属性ID
                int value = strs[i].Split(new char[] { ',' })[1].ToInt();//属性值

                if (ComputeAttrDic.ContainsKey(key))
                {
                    ComputeAttrDic[key] += value;
                }
                else
                {
                    ComputeAttrDic.Add(key, value);
                }
            }
        }
        int rate = 0;
        foreach (var item in ComputeAttrDic)
        {
            rate += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict[item.Key.ToString()].BATTLE_RATE) * item.Value);
        }
        return rate;
    }

    /// <summary>
    /// A succ value of 1 means success. On success the line is added or its level updated, and the
    /// next left entry may be unlocked. On either result the selected entry is redrawn.
    /// </summary>
    public void MsRefitUpgradeMsgReturn(int id, int level,int succ)//  返回一条最新的数据
    {
        NowRefitDataIndex = id - 1;

        if (GUIManager._Pad_MechanicalArmor != null)
        {
            GUIManager._Pad_MechanicalArmor.IsUplevel = true;
        }
        RefitSucc = succ == 1;
        if (succ == 1)
        {
            if (!RefitDataDic.ContainsKey(NowRefitDataIndex))
            {
                NowRefitData tempdata = new NowRefitData();
                tempdata.Updata(id, level);
                RefitDataDic.Add(NowRefitDataIndex, tempdata);
            }
            else
            {
                RefitDataDic[NowRefitDataIndex].Updata(id, level);
            }
            if (GUIManager._Pad_MechanicalArmor != null)
            {
              
                GUIManager._Pad_MechanicalArmor.ShowRefitSuccessEffect("改装成功");

                int index = GUIManager._Pad_MechanicalArmor.NowSelectRefitArmorIndex;
                //检测如果下一条记录是有数据的，那就玩家已经有了改装授权然后你还升级了左边的，那么久更新对应右边数据
                if (index + 1 < GUIManager._Pad_MechanicalArmor.RefitArmorLeftList.Count)
                {
                    int needId = 0;
                    int needLv = 0;
                    if (LoadConfigManager.msrefitContainer.Dic.ContainsKey(GUIManager._Pad_MechanicalArmor.RefitArmorLeftList[index + 1].typeID))
                    {
                        needId = LoadConfigManager.msrefitContainer.Dic[GUIManager._Pad_MechanicalArmor.RefitArmorLeftList[index + 1].typeID].First().Value.NEED_ID;
                        needLv = LoadConfigManager.msrefitContainer.Dic[GUIManager._Pad_MechanicalArmor.RefitArmorLeftList[index + 1].typeID].First().Value.NEED_LEVEL;
                    }
                    if (CheckHasOpen(index + 1, needId, needLv))
                    {
                        GUIManager._Pad_MechanicalArmor.RefitArmorLeftList[index + 1].Lock.SetActive(false);
                    }
                }

                GUIManager._Pad_MechanicalArmor.RefitOnClickCate(GUIManager._Pad_MechanicalArmor.RefitArmorLeftList[index].LeftStepBtn.gameObject);
            }
        }
        else
        {
            if (GUIManager._Pad_MechanicalArmor != null)
            {
                GUIManager._Pad_MechanicalArmor.ShowRefitSuccessEffect("改装失败");
                int index = GUIManager._Pad_MechanicalArmor.NowSelectRefitArmorIndex;
                GUIManager._Pad_MechanicalArmor.RefitOnClickCate(GUIManager._Pad_MechanicalArmor.RefitArmorLeftList[index].LeftStepBtn.gameObject);
            }
        }
    }

    /// <summary>
    /// Reads the entry stored under KeyIndex - 1. Its Data.ID must be at least needId and its
    /// Data.LEVEL at least needLevel. A missing entry gives false.
    /// </summary>
    public bool CheckHasOpen(int KeyIndex, int needId, int needLevel)
    {
        if (RefitDataDic.ContainsKey(KeyIndex - 1) && RefitDataDic[KeyIndex - 1].Data.ID >= needId && RefitDataDic[KeyIndex - 1].Data.LEVEL >= needLevel)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Seven levels form one step, rounded up: level 7 gives step 1, level 8 gives step 2, and
    /// level 0 gives step 0.
    /// </summary>
    private int GetRealStep(int level)
    {
        int step = 0;
        step = (level / 7);
        if (level % 7 != 0)
        {
            step++;
        }
        return step;
    }

    public List<T_base_msrefit> starData;
    /// <summary>
    /// Fills starData with the config rows of refit id whose level falls in the given step. For
    /// example, step 2 collects levels 8 to 14. An unknown id leaves starData empty.
    /// </summary>
    public void GetStarDataInfo(int id,int step)
    {
        starData.Clear();
        if (LoadConfigManager.msrefitContainer.Dic.ContainsKey(id))
        {
            var dataitem = LoadConfigManager.msrefitContainer.Dic[id];
            var itera = dataitem.GetEnumerator();
            while (itera.MoveNext())
            {
                if (GetRealStep(itera.Current.Key) == step)
                {
                    starData.Add(itera.Current.Value);
                }
            }
            itera.Dispose();
        }
    }
    #endregion
}
