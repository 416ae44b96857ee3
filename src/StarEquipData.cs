/*
 * Models one star soul: its config row, level and step, attached items and skills, and computes
 * its property totals and fight point. The preview constructor loads the config by star ID, then
 * derives the style from the step and fills the skill list from the config. SetLevelInfo loads the
 * level's exp requirement and level bonuses into StarSpecialPros, and SetStepInfo updates step and
 * style. ComputeStarEquipAtt then rebuilds StarPros and StarFightPoint from attached items, level
 * bonuses, step bonuses and learned skills. Level bonuses are read from StarSpecialPros, so
 * SetLevelInfo must run before ComputeStarEquipAtt for the totals to match the current level.
 */
using System;
using System.Collections.Generic;
using com.game.data.bean;
using System.Linq;

/// <summary>
/// Pairs a skill ID with its level; it is the value type of _dicNowStarSkillID.
/// </summary>
public class StarSkill
{
    public int ID;
    public int LV;
    public StarSkill(int id_, int lv_)
    {
        ID = id_;
        LV = lv_;
    }
}
public class StarEquipData
{
    //星魂ID
    public int PlayerStarId;
    public int StarId;
    /// <summary>
    /// Row from starEquipContainer for StarId; it stays null when the ID is not in the table, and
    /// the methods below then skip their config-based work.
    /// </summary>
    public T_base_starability StarEquipConfig;
    public string StarName = string.Empty;
    //风格
    public int Style;
    //战力
    public int StarFightPoint;
   //当前经验
    public uint StarExp;
    //升级的需要的经验
    public uint StarLevelUpNeedExp;
    //当前等级
    public int StarLevel;
    //最大等级
    int StarMAXLevel;
    //当前阶数
    public int StarStepNum;
    /// <summary>
    /// Number of comma-separated entries in the config STYLE; set by GetNowStyle and used to clamp
    /// StarStepNum.
    /// </summary>
    public int StarMaxStepNum;
    /// <summary>
    /// Step (NEED_GRADE) that the next level's row demands; it is left unchanged when no next row
    /// exists.
    /// </summary>
    public int StarUpLevelLimitStepNum;
    //激活状态
    public bool IsActive;
    //穿戴状态
    public bool IsOnDress;

    public int SpriteType;

    /// <summary>
    /// Per-property totals keyed by property ID, rebuilt from empty by ComputeStarEquipAtt.
    /// </summary>
    public Dictionary<int, int> StarPros = new Dictionary<int,int>();
    //升级带来的额外属性
    public Dictionary<int, int> StarSpecialPros = new Dictionary<int, int>();
    //星魂道具
    public IDictionary<int, int> StarAttachItemDic = new Dictionary<int,int>();
    //技能列表
    public IList<int> StarSkillList = new List<int>();
    //已学习技能列表
    public IList<int> StarLearnedSkillList = new List<int>();
    //此星魂和已学技能等级 
    public Dictionary<int, StarSkill> _dicNowStarSkillID = new Dictionary<int,StarSkill>();
    public StarEquipData()
    {

    }
    //为了预览创建
    public StarEquipData(int playerStarID,int starID)
    {
        PlayerStarId = playerStarID;
        StarId = starID;
        if (LoadConfigManager.starEquipContainer.dic.ContainsKey(starID))
        {
            StarEquipConfig = LoadConfigManager.starEquipContainer.dic[starID];
        }
        else
        {
            StarEquipConfig = null;
            // Without a config, the name, style and skill list keep their defaults.
            return;
        }
        StarName = StarEquipConfig.NAME;
        GetNowStyle();
        InitStarSkillList();
    }
    /// <summary>
    /// Level rows are keyed StarId*1000+level: StarId 12 at level 5 reads 12005 for NEED_EXP and
    /// UPRO, then 12006 for the step that the next level demands.
    /// </summary>
    public void SetLevelInfo(int nowLevel, uint exp)
    {
        // Level 0 is read as level 1, so a row can still be found.
        if (nowLevel == 0) nowLevel = 1;
        StarLevel = nowLevel;
        StarExp = exp;
        int starKey = StarId * 1000 + StarLevel;
        // When no row exists the method returns early, so StarLevelUpNeedExp, StarSpecialPros and
        // StarUpLevelLimitStepNum keep their earlier values.
        if (LoadConfigManager.starEquipLvContainer.dic.ContainsKey(starKey))
        {
            StarLevelUpNeedExp = (uint)LoadConfigManager.starEquipLvContainer.dic[starKey].NEED_EXP;
            ComputeStarUpLevelPro(LoadConfigManager.starEquipLvContainer.dic[starKey].UPRO);
        }
        else 
        {
            //已满级
            return;
        }
        starKey = StarId * 1000 + StarLevel + 1;
        if (LoadConfigManager.starEquipLvContainer.dic.ContainsKey(starKey))
        {
            StarUpLevelLimitStepNum = LoadConfigManager.starEquipLvContainer.dic[starKey].NEED_GRADE;
        }
    }
    //解析阶数带来的改变
    public void SetStepInfo(int nowStep)
	{
        // Step 0 is read as step 1; GetNowStyle then clamps the step to StarMaxStepNum.
        if (nowStep == 0) nowStep = 1;
        StarStepNum = nowStep;
        GetNowStyle();
    }
    //解析星魂升级带来的属性变化
    private void ComputeStarUpLevelPro(string UPRO)
    {
        // Cleared first so that a new level replaces the old level's bonuses; UPRO holds
        // 'id,value' pairs joined by ';', and repeated ids add up, so '1,10;1,5' gives {1:15}.
        StarSpecialPros.Clear();

        string[] arrPropertyRate = UPRO.Split(';');
        for (int i = 0; i < arrPropertyRate.Length; i++)
        {
            int id = arrPropertyRate[i].Split(',')[0].ToInt();
            int addvalue = arrPropertyRate[i].Split(',')[1].ToInt();
            if (!StarSpecialPros.ContainsKey(id))
            {
                StarSpecialPros.Add(id, addvalue);
            }
            else
            {
                StarSpecialPros[id] += addvalue;
            }
        }
    }
    //计算星魂技能带来的属性加成
    private void ComputeStarEquipBdSkillAttAddition()
    {
        // This runs last in ComputeStarEquipAtt because the percentage effects scale the totals
        // already in StarPros; a skill whose ID is not in the partner skill table adds nothing.
        for (int j = 0; j < StarLearnedSkillList.Count; j++)
        {
            if (PadDataManager._partnerData._dicAllPartnerSkills.ContainsKey(StarLearnedSkillList[j]))
            {
                skillsInfo starskillinfo = PadDataManager._partnerData._dicAllPartnerSkills[StarLearnedSkillList[j]];

                if (!string.IsNullOrEmpty(starskillinfo.SkillEffect))
                {
                    string[] arrPropertyRate = starskillinfo.SkillEffect.Split(';');
                    for (int i = 0; i < arrPropertyRate.Length; i++)
                    {
                        int id = arrPropertyRate[i].Split(',')[0].ToInt();
                        int addvalue = arrPropertyRate[i].Split(',')[1].ToInt();
                        // Flat effects count only for property IDs known to
                        // FighterPropertyContainer; an unseen id starts a new entry.
                        if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(id.ToString()))
                        {
                            if (StarPros.ContainsKey(id))
                            {
                                StarPros[id] += addvalue;
                            }
                            else 
                            {
                                StarPros.Add(id, addvalue);
                            }
                        }
                    }
                }
                if (!string.IsNullOrEmpty(starskillinfo.SkillEffect2))
                {
                    string[] arrPropertyRate = starskillinfo.SkillEffect2.Split(';');
                    for (int i = 0; i < arrPropertyRate.Length; i++)
                    {
                        int id = arrPropertyRate[i].Split(',')[0].ToInt();
                        int addvalue = arrPropertyRate[i].Split(',')[1].ToInt();
                        if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(id.ToString()))
                        {
                            // SkillEffect2 values are per mille: 150 gives 0.15, so a total of 200
                            // becomes 230 after truncation. Ids not yet in StarPros are skipped,
                            // and a skill later in StarLearnedSkillList sees totals already raised
                            // by earlier skills.
                            float percent = addvalue / 1000.0f;
                            if (percent == 0) continue;
                            if (StarPros.ContainsKey(id))
                            {
                                StarPros[id]  += (int)(StarPros[id] * percent);
                            }
                        }
                    }
                }
                // Add_Battle goes straight into the fight point; property gains from skills are
                // not weighted by BATTLE_RATE.
                StarFightPoint += starskillinfo.Add_Battle;
            }
        }
    }
    //星魂属性总结
    public void ComputeStarEquipAtt()
    {
        // Both totals start from zero, then items, level bonuses, step bonuses and skills are
        // added in that order.
        StarFightPoint = 0;
        StarPros.Clear();
        //激活兑换星魂后计算这些属性        
        //计算资质属性
        foreach (KeyValuePair<int,int> item in StarAttachItemDic)
        {
            // Each attached item's PRO string holds 'id,value' pairs; only ids in
            // FighterPropertyContainer count, and each adds value times BATTLE_RATE, truncated, to
            // the fight point, so 100 at rate 1.5 adds 150.
            if (LoadConfigManager.ItemContainer.dict.ContainsKey(item.Value.ToString()))
            {
                string[] arrPropertyRate = LoadConfigManager.ItemContainer.dict[item.Value.ToString()].PRO.Split(';');
                for (int i = 0; i < arrPropertyRate.Length; i++)
                {
                    int id = arrPropertyRate[i].Split(',')[0].ToInt();
                    string idd= arrPropertyRate[i].Split(',')[0];
                    int addvalue = arrPropertyRate[i].Split(',')[1].ToInt();
                    

                    if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(idd))
                    {
                        if (!StarPros.ContainsKey(id))
                        {
                            StarPros.Add(id, addvalue);
                        }
                        else
                        {
                            StarPros[id] += addvalue;
                        }

                        StarFightPoint += (int)(addvalue * float.Parse(LoadConfigManager.FighterPropertyContainer.dict[idd].BATTLE_RATE));
                    }
                }
            }
        }
        //计算升等级带来数值增加
        foreach (var item in StarSpecialPros)
        {
            // Level bonuses enter StarPros even for ids unknown to FighterPropertyContainer, but
            // only known ids add to the fight point.
            if (!StarPros.ContainsKey(item.Key))
            {
                StarPros.Add(item.Key, item.Value);
            }
            else 
            {
                StarPros[item.Key] += item.Value;
            }
            if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(item.Key.ToString()))
            {

             StarFightPoint += (int)(item.Value * float.Parse(LoadConfigManager.FighterPropertyContainer.dict[item.Key.ToString()].BATTLE_RATE));
            }
        }
        //计算特性属性
        if (StarEquipConfig != null)
        {
            // UP_PRO holds one group per step, separated by '|', so step 2 reads group index 1; a
            // step beyond the group count adds nothing.
            string[] arrUpPro = StarEquipConfig.UP_PRO.Split('|');
            if ((StarStepNum - 1) < arrUpPro.Length)
            {
                string[] arrPropertyRate = arrUpPro[StarStepNum - 1].Split(';');
                for (int i = 0; i < arrPropertyRate.Length; i++)
                {
                    int id = arrPropertyRate[i].Split(',')[0].ToInt();
                    int addvalue = arrPropertyRate[i].Split(',')[1].ToInt();
                    if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(arrPropertyRate[i].Split(',')[0].ToString()))
                    {
                        if (!StarPros.ContainsKey(id))
                        {
                            StarPros.Add(id, addvalue);
                        }
                        else
                        {
                            StarPros[id] += addvalue;
                        }

                        StarFightPoint += (int)(addvalue * float.Parse(LoadConfigManager.FighterPropertyContainer.dict[arrPropertyRate[i].Split(',')[0]].BATTLE_RATE));
                    }
                }
            }
        }
        ComputeStarEquipBdSkillAttAddition();
    }
    private void InitStarSkillList()
    {
        // Fills the list only once; SKILL holds comma-separated IDs and repeats are dropped.
        if (StarSkillList.Count != 0) return;
        if (StarEquipConfig == null) return;
        if (string.IsNullOrEmpty(StarEquipConfig.SKILL)) return;
        string[] arrSkillID = StarEquipConfig.SKILL.Split(',');
        for (int i = 0; i < arrSkillID.Length; i++)
        {
            int id = arrSkillID[i].ToInt();
            if (!StarSkillList.Contains(id))
            {
                StarSkillList.Add(id);
            }
        }
    }
    //可以升阶
    public bool CheckCanUpStep()
    {
        //先判断升阶道具是否集齐
        if (StarAttachItemDic.Count < 6)
            return false;
        // Needs at least six attached items, and each must exist in ItemContainer with LEVEL equal
        // to the current step; one unknown or mismatched item returns false.
        foreach (KeyValuePair<int, int> item in StarAttachItemDic)
        {
            if (LoadConfigManager.ItemContainer.dict.ContainsKey(item.Value.ToString()))
            {
                if (StarStepNum != LoadConfigManager.ItemContainer.dict[item.Value.ToString()].LEVEL) return false;
            }
            else 
                return false;

        }
        return true;
    }
    /// <summary>
    /// STYLE lists one style per step, so '3,5,7' gives StarMaxStepNum 3 and step 2 yields Style 5.
    /// The step is clamped to the maximum first, and a step of 0 or less matches no entry and
    /// leaves Style unchanged.
    /// </summary>
    private void GetNowStyle()
    {
        if (StarEquipConfig == null)
            return;
        string Style_String = StarEquipConfig.STYLE;

        string[] StyleNum = Style_String.Split(',');

        StarMaxStepNum = StyleNum.Length;

        if (StarStepNum > StarMaxStepNum)
        {
            StarStepNum = StarMaxStepNum;
        }

        for (int i = 0; i < StyleNum.Length; i++)
        {
            if (StarStepNum - 1 == i)
            {
                Style = StyleNum[i].ToInt();
            }
        }
    }
}
