/*
 * Builds one partner's display data and combat stats from loaded config tables, and keeps the
 * results in public fields that other code reads. ComputePartnerAttributesPoint sets the partner
 * id, the level, the level cap and the four point attributes. ComputePartnerQualific reads
 * PartnerID to load the name, look and quality values, scales those values by star and quality
 * level, and fills the display strings. ComputePartnerAttributes then combines quality, points and
 * level into nine attributes and FightPoint. It then adds bonuses from PartnerLearnedSkillList and
 * from chain rows, so that list must already be filled. The skill methods rebuild their lists or
 * dictionary from config and from PadDataManager._partnerData.
 */
using System;
using System.Collections.Generic;
using XLua;

/// <summary>
/// The XLua Hotfix attribute pairs each method with a static delegate field that is checked first.
/// When a delegate is set, the call goes to it and the C# body is skipped. Constructors are the
/// exception: their bodies keep running after the delegate.
/// </summary>
[Hotfix]
public class PartnerData
{
    /// <summary>
    /// This key selects rows in PartnerContainer and PartnerProContainer.
    /// ComputePartnerAttributesPoint sets it, and the other compute methods read it.
    /// </summary>
    public int PartnerID;
    public int PlayerBackpackID;
    public string Name = string.Empty;
    public string ICON = string.Empty;
    public string RoundIcon = string.Empty;
    public int Style;
    public int MoveSpeed;
    public int NormalAttackSkillID;
    public int FightPoint;
    public bool IsPossessed;
    public bool IsInEquip;
    public int PartnerState;
    public int PartnerReliveTime;
    public TimeCount PartnerReliveTimeCount;
    public int MagicArrayIndex;
    public int MagicArrayType;
    public int PartnerLevel;
    /// <summary>
    /// This is the divisor in every level-scaled attribute formula. Only
    /// ComputePartnerAttributesPoint sets it (to 22500), so that method must run before
    /// ComputePartnerAttributes.
    /// </summary>
    private int PartnerMAXLevel;
    public uint PartnerExp;
    /// <summary>
    /// This is parsed from the EXP column of the pro row for the current PartnerID and
    /// PartnerLevel.
    /// </summary>
    public uint PartnerLevelUpNeedExp;
    public int Star;
    public int QualificLevel;
    /// <summary>
    /// This is set only when a quality-level row for QualificLevel + 1 exists. Otherwise it keeps
    /// its previous value.
    /// </summary>
    public string QualificNextLevelRate = string.Empty;
    public int ItemID;
    public int ItemQuality;
    public string PartnerAttributeType = string.Empty;
    public int TakeLevel;
    public int CurLife;

    /// <summary>
    /// These start as the GEN_PRO values from the partner row. ComputePartnerQualific then raises
    /// them, first by the star growth and then by the quality-level growth.
    /// </summary>
    public int AttackQual;
    public int DefQual;
    public int LifeQual;
    public int AccurateQual;
    public int SpiritQual;
    public int BurstQual;

    /// <summary>
    /// These point attributes come from the PRO column of the pro row for the current level. They
    /// add a flat amount on top of the quality-based part of each attribute.
    /// </summary>
    public int Power;
    public int Agile;
    public int Spirit;
    public int Physique;

    //伙伴属性字典
    public Dictionary<int, float> PartnerAttributDic = new Dictionary<int, float>();

    //伙伴已经学过的技能列表key=skillID
    public IList<int> PartnerLearnedSkillList = new List<int>();
    //伙伴手动技能列表key=skillID
    public IList<int> PartnerManualSkillList = new List<int>();

    //伙伴自动技能列表key=skillID
    public IList<int> PartnerAutoSkillList = new List<int>();

    //伙伴当前的所有技能DIC，参数1＝技能base_ID（key）,参数2 = 技能对象
    public Dictionary<int, PartnerSkill> _dicNowPartnerSkillID = new Dictionary<int, PartnerSkill>();

    /// <summary>
    /// Each of these three strings holds six newline-separated values in the order attack, defence,
    /// life, accuracy, spirit, burst. The current and next level additions hold only the growth
    /// amount. QualificValueShow holds the value shown to the player.
    /// </summary>
    public string NowQualificLevelAddition = string.Empty;
    public string NextQualificLevelAddition = string.Empty;
    public string QualificValueShow = string.Empty;

    //品阶属性计算模数 0:生命 1:物攻 2:物防 3:法攻 4:法防 5:命中 6:闪避 7:暴击率 8:韧性
    private readonly int QualificModulusY = 4000;

    /// <summary>
    /// There is one factor for each of the nine derived attributes, in the order given above. Each
    /// quality value is scaled by X/QualificModulusY. For example, physical attack uses 50000/4000
    /// = 12.5.
    /// </summary>
    private readonly float[] QualificModulusX = new float[] { 500000f, 50000f, 25000f, 30000f, 15000f, 7500f, 7500f, 0.2f, 0.2f };

    //属性点计算模数
    private readonly float[] AttributePointModulus = new float[] { 40f, 10f, 4f, 5f, 5f, 5f, 5f, 0.0002f, 0.0002f };

    //技能图鉴显示的技能 from T_base_partner_pro表
    public List<int> IlluShowSkill = new List<int>();

    //图鉴显示的模型（伙伴的造型）
    public int Model { get { return Style; } }

    /// <summary>
    /// The field is static, so one assigned delegate serves every PartnerData instance. It receives
    /// the new instance after the field initializers have run.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate0 _c__Hitfix0_ctor;
    public PartnerData()
    {
        if (_c__Hitfix0_ctor != null) { _c__Hitfix0_ctor(this); }
    }

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ComputePartnerSkills;
    /// <summary>
    /// Refills the manual and auto skill lists from the SKILLLIST and AUTO_SKILLLIST columns of
    /// this partner's config row. Both lists are cleared first, so calling it again does not add
    /// duplicates.
    /// </summary>
    public void ComputePartnerSkills()
    {
        if (__Hitfix0_ComputePartnerSkills != null) { __Hitfix0_ComputePartnerSkills(this); return; }
        PartnerManualSkillList.Clear();
        PartnerAutoSkillList.Clear();
        // dict[PartnerID] throws if the partner has no row, and there is no ContainsKey check
        // here. Each token must be an integer, because int.Parse throws on anything else. That
        // includes the empty token left by a trailing comma, such as in "101,102,".
        string[] manualkill = LoadConfigManager.PartnerContainer.dict[PartnerID].SKILLLIST.Split(',');
        string[] autokill = LoadConfigManager.PartnerContainer.dict[PartnerID].AUTO_SKILLLIST.Split(',');
        // An empty column leaves the list empty instead of trying to parse the single empty token
        // that Split returns.
        if (!LoadConfigManager.PartnerContainer.dict[PartnerID].SKILLLIST.IsNullOrEmpty())
        {
            for (int i = 0; i < manualkill.Length; i++)
            {
                int skill = int.Parse(manualkill[i]);
                PartnerManualSkillList.Add(skill);
            }
        }
        if (!LoadConfigManager.PartnerContainer.dict[PartnerID].AUTO_SKILLLIST.IsNullOrEmpty())
        {
            for (int i = 0; i < autokill.Length; i++)
            {
                int skill = int.Parse(autokill[i]);
                PartnerAutoSkillList.Add(skill);
            }
        }
    }

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ReflashPartnerLearnedSkillDIC;
    /// <summary>
    /// Rebuilds _dicNowPartnerSkillID from PartnerLearnedSkillList. The dictionary is keyed by base
    /// skill id, and each value is a PartnerSkill that holds the full learned id and its level.
    /// </summary>
    public void ReflashPartnerLearnedSkillDIC()
    {
        if (__Hitfix0_ReflashPartnerLearnedSkillDIC != null) { __Hitfix0_ReflashPartnerLearnedSkillDIC(this); return; }
        _dicNowPartnerSkillID.Clear();
        for (int i = 0; i < PartnerLearnedSkillList.Count; i++)
        {
            int skillID = PartnerLearnedSkillList[i];
            // The base id and the level are both derived from the learned id by
            // PadDataManager._partnerData. As a result, different levels of the same skill map to
            // one key.
            int skillBaseID = PadDataManager._partnerData.GetPartnerBaseSkillIDBySkillID(skillID);
            int skillLv = PadDataManager._partnerData.GetPartnerSkillLevelBySkillID(skillID);
            PartnerSkill partnerSkill = new PartnerSkill(skillID, skillLv);
            // If two learned ids share a base id, the one later in the list replaces the earlier
            // one. Remove followed by Add avoids the exception Add throws on an existing key.
            if (_dicNowPartnerSkillID.ContainsKey(skillBaseID))
            {
                _dicNowPartnerSkillID.Remove(skillBaseID);
                _dicNowPartnerSkillID.Add(skillBaseID, partnerSkill);
            }
            else
            {
                _dicNowPartnerSkillID.Add(skillBaseID, partnerSkill);
            }
        }
    }

    private static XLua.__Gen_Hotfix_Delegate15 __Hitfix0_ComputePartnerAttributesPoint;
    /// <summary>
    /// Stores the id and level in this instance, sets the level cap, and reads the pro row for this
    /// level. That row supplies the experience needed to level up and the four point attributes.
    /// The parameters shadow the fields, so they are written through this.
    /// </summary>
    public void ComputePartnerAttributesPoint(int PartnerID, int PartnerLevel)
    {
        if (__Hitfix0_ComputePartnerAttributesPoint != null) { __Hitfix0_ComputePartnerAttributesPoint(this, PartnerID, PartnerLevel); return; }
        this.PartnerID = PartnerID;
        this.PartnerLevel = PartnerLevel;
        //伙伴最高等级
        PartnerMAXLevel = 22500;
        //计算属性点数值
        int key = PartnerID * 1000 + PartnerLevel;
        // The row key packs the id and the level, for example partner 12 at level 35 gives 12035,
        // so levels must stay below 1000. On a missing row the method returns with the id, level
        // and cap already set, and the experience and points are left unchanged.
        if (!LoadConfigManager.PartnerProContainer.dict.ContainsKey(key))
        {
            return;
        }
        PartnerLevelUpNeedExp = uint.Parse(LoadConfigManager.PartnerProContainer.dict[key].EXP);
        // PRO holds entries of the form "attributeId,value" separated by ';'. Ids 60 to 63 fill
        // the four point attributes.
        string[] ArrtibutePoint = LoadConfigManager.PartnerProContainer.dict[key].PRO.Split(';');
        for (int i = 0; i < ArrtibutePoint.Length; i++)
        {
            string[] arr = ArrtibutePoint[i].Split(',');
            // Entries with any other id are ignored, so those fields keep whatever value they held
            // before.
            switch (int.Parse(arr[0]))// 属性ID
            {
                case 60://灵力
                    Spirit = int.Parse(arr[1]);
                    break;
                case 61://体格
                    Physique = int.Parse(arr[1]);
                    break;
                case 62://实力
                    Power = int.Parse(arr[1]);
                    break;
                case 63://身法
                    Agile = int.Parse(arr[1]);
                    break;
                default:
                    break;
            }
        }
    }

    private static XLua.__Gen_Hotfix_Delegate15 __Hitfix0_ComputePartnerQualific;
    /// <summary>
    /// Stores star and quality level, loads the partner's basic config, and computes the six
    /// quality values. When PartnerID is 0 or has no config row, it stores only star and level and
    /// changes nothing else.
    /// </summary>
    public void ComputePartnerQualific(int Star, int QualificLevel)
    {
        if (__Hitfix0_ComputePartnerQualific != null) { __Hitfix0_ComputePartnerQualific(this, Star, QualificLevel); return; }
        this.Star = Star;
        this.QualificLevel = QualificLevel;
        if (PartnerID != 0)
        {
            if (!LoadConfigManager.PartnerContainer.dict.ContainsKey(PartnerID))
            {
                return;
            }
            Name = LoadConfigManager.PartnerContainer.dict[PartnerID].NAME;
            Style = LoadConfigManager.PartnerContainer.dict[PartnerID].STYLE;
            RoundIcon = LoadConfigManager.PartnerContainer.dict[PartnerID].ROUNDICON;
            MoveSpeed = LoadConfigManager.PartnerContainer.dict[PartnerID].MOVE_SPEED;
            NormalAttackSkillID = LoadConfigManager.PartnerContainer.dict[PartnerID].ATTACK_ID;
            PartnerAttributeType = LoadConfigManager.PartnerContainer.dict[PartnerID].ATTRIBUTE;
            //计算伙伴的品阶值
            string[] GenProperty = LoadConfigManager.PartnerContainer.dict[PartnerID].GEN_PRO.Split(';');
            // GEN_PRO holds entries of the form "qualityId,value" separated by ';'. Ids 1 to 6 map
            // to the six quality fields, and unknown ids are skipped.
            for (int i = 0; i < GenProperty.Length; i++)
            {
                string[] arr = GenProperty[i].Split(',');
                switch (int.Parse(arr[0])) //属性ID
                {
                    case 1://攻击
                        AttackQual = int.Parse(arr[1]);
                        break;
                    case 2://防御
                        DefQual = int.Parse(arr[1]);
                        break;
                    case 3://生命
                        LifeQual = int.Parse(arr[1]);
                        break;
                    case 4://灵力
                        SpiritQual = int.Parse(arr[1]);
                        break;
                    case 5://命中
                        AccurateQual = int.Parse(arr[1]);
                        break;
                    case 6://暴击
                        BurstQual = int.Parse(arr[1]);
                        break;
                    default:
                        break;
                }
            }
            // A star of 0 skips growth. Otherwise the first row matching the star applies GEN_GROW
            // per thousand to each quality, truncated to int. For example, AttackQual 800 with
            // GEN_GROW 150 becomes 800 + 800*150/1000 = 920.
            if (Star != 0)//计算星级加成
            {
                for (int i = 0; i < LoadConfigManager.PartnerStarrateContainer.list.Count; i++)
                {
                    if (LoadConfigManager.PartnerStarrateContainer.list[i].STAR == Star)
                    {
                        //其他属性加成
                        AttackQual = (int)(AttackQual + (AttackQual * (float)LoadConfigManager.PartnerStarrateContainer.list[i].GEN_GROW / 1000));
                        DefQual = (int)(DefQual + (DefQual * (float)LoadConfigManager.PartnerStarrateContainer.list[i].GEN_GROW / 1000));
                        LifeQual = (int)(LifeQual + (LifeQual * (float)LoadConfigManager.PartnerStarrateContainer.list[i].GEN_GROW / 1000));
                        AccurateQual = (int)(AccurateQual + (AccurateQual * (float)LoadConfigManager.PartnerStarrateContainer.list[i].GEN_GROW / 1000));
                        SpiritQual = (int)(SpiritQual + (SpiritQual * (float)LoadConfigManager.PartnerStarrateContainer.list[i].GEN_GROW / 1000));
                        BurstQual = (int)(BurstQual + (BurstQual * (float)LoadConfigManager.PartnerStarrateContainer.list[i].GEN_GROW / 1000));
                        break;
                    }
                }
            }
            // This runs between the star step and the quality-level step, so it receives the
            // star-adjusted values and computes the level addition for display itself. The fields
            // reach the same truncated totals only after the loop below.
            GetQualificValueAndAddition(LifeQual, AttackQual, DefQual, AccurateQual, SpiritQual, BurstQual);
            // A level of -1 means no quality-level growth, so the star-adjusted values are final.
            if (QualificLevel != -1)//计算资质等级加成
            {
                for (int i = 0; i < LoadConfigManager.PartnerGenlvlContainer.list.Count; i++)
                {
                    if (LoadConfigManager.PartnerGenlvlContainer.list[i].LEVEL == QualificLevel)
                    {
                        //其他属性加成
                        AttackQual = (int)(AttackQual + (AttackQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000));
                        DefQual = (int)(DefQual + (DefQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000));
                        LifeQual = (int)(LifeQual + (LifeQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000));
                        AccurateQual = (int)(AccurateQual + (AccurateQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000));
                        SpiritQual = (int)(SpiritQual + (SpiritQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000));
                        BurstQual = (int)(BurstQual + (BurstQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000));
                        break;
                    }
                }
            }
        }
    }

    private static XLua.__Gen_Hotfix_Delegate300 __Hitfix0_GetQualificValueAndAddition;
    /// <summary>
    /// Fills the three display strings and the next-level rate from the quality values it is given
    /// and the QualificLevel field. It does not change any quality field.
    /// </summary>
    private void GetQualificValueAndAddition(int LifeQual, int AttackQual, int DefQual, int AccurateQual, int SpiritQual, int BurstQual)
    {
        if (__Hitfix0_GetQualificValueAndAddition != null) { __Hitfix0_GetQualificValueAndAddition(this, LifeQual, AttackQual, DefQual, AccurateQual, SpiritQual, BurstQual); return; }
        // The strings are cleared first because they are built by appending.
        NowQualificLevelAddition = string.Empty;
        QualificValueShow = string.Empty;
        NextQualificLevelAddition = string.Empty;
        // At level -1 the shown values are the inputs unchanged. The loop below can still fill the
        // current and next rows if rows with LEVEL -1 or 0 exist.
        if (QualificLevel == -1)//资质等级加成为0的 显示的是配表的值（升级等级加成为0）
        {
            QualificValueShow += AttackQual.ToString() + '\n';
            QualificValueShow += DefQual.ToString() + '\n';
            QualificValueShow += LifeQual.ToString() + '\n';
            QualificValueShow += AccurateQual.ToString() + '\n';
            QualificValueShow += SpiritQual.ToString() + '\n';
            QualificValueShow += BurstQual.ToString();
        }
        for (int i = 0; i < LoadConfigManager.PartnerGenlvlContainer.list.Count; i++)
        {
            // The row for the current level supplies each "(+growth)" amount and each total, which
            // is the input plus the truncated growth. For example, attack 920 with GEN_GROW 100
            // shows "(+92)" and 1012.
            if (LoadConfigManager.PartnerGenlvlContainer.list[i].LEVEL == QualificLevel)//当前等级
            {
                NowQualificLevelAddition += "(+" + ((int)(AttackQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000)).ToString() + ")" + '\n';
                NowQualificLevelAddition += "(+" + ((int)(DefQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000)).ToString() + ")" + '\n';
                NowQualificLevelAddition += "(+" + ((int)(LifeQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000)).ToString() + ")" + '\n';
                NowQualificLevelAddition += "(+" + ((int)(AccurateQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000)).ToString() + ")" + '\n';
                NowQualificLevelAddition += "(+" + ((int)(SpiritQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000)).ToString() + ")" + '\n';
                NowQualificLevelAddition += "(+" + ((int)(BurstQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000)).ToString() + ")";
                QualificValueShow += ((int)(AttackQual + (AttackQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000))).ToString() + '\n';
                QualificValueShow += ((int)(DefQual + (DefQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000))).ToString() + '\n';
                QualificValueShow += ((int)(LifeQual + (LifeQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000))).ToString() + '\n';
                QualificValueShow += ((int)(AccurateQual + (AccurateQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000))).ToString() + '\n';
                QualificValueShow += ((int)(SpiritQual + (SpiritQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000))).ToString() + '\n';
                QualificValueShow += ((int)(BurstQual + (BurstQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000))).ToString();
            }
            // The row for the next level supplies the bare growth amounts. The loop stops at this
            // row, so rows after it are not examined.
            if (LoadConfigManager.PartnerGenlvlContainer.list[i].LEVEL == QualificLevel + 1)//下一级
            {
                NextQualificLevelAddition += ((int)(AttackQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000)).ToString() + '\n';
                NextQualificLevelAddition += ((int)(DefQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000)).ToString() + '\n';
                NextQualificLevelAddition += ((int)(LifeQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000)).ToString() + '\n';
                NextQualificLevelAddition += ((int)(AccurateQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000)).ToString() + '\n';
                NextQualificLevelAddition += ((int)(SpiritQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000)).ToString() + '\n';
                NextQualificLevelAddition += ((int)(BurstQual * (float)LoadConfigManager.PartnerGenlvlContainer.list[i].GEN_GROW / 1000)).ToString();
                // RATE is stored in tenths of a percent. For example, 455 becomes "45.5%".
                QualificNextLevelRate = ((float)LoadConfigManager.PartnerGenlvlContainer.list[i].RATE / 10).ToString() + '%';
                break;
            }
        }
    }

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ComputePartnerAttributes;
    /// <summary>
    /// Rebuilds PartnerAttributDic and FightPoint from scratch using the current quality values,
    /// point attributes, PartnerLevel and PartnerMAXLevel. It then applies bonuses from learned
    /// skills, followed by bonuses from chain rows.
    /// </summary>
    public void ComputePartnerAttributes()
    {
        if (__Hitfix0_ComputePartnerAttributes != null) { __Hitfix0_ComputePartnerAttributes(this); return; }
        PartnerAttributDic.Clear();
        // Each attribute is quality*X/Y*level²/PartnerMAXLevel plus point*factor, truncated to
        // int. With a cap of 22500, level 150 makes the level factor exactly 1. For example,
        // LifeQual 1000 at level 150 gives 1000*125 = 125000, and Physique 50 adds 50*40 = 2000,
        // for 127000.
        FightPoint = 0;
        //计算伙伴属性
        float life = (int)((LifeQual * QualificModulusX[0] / QualificModulusY) * PartnerLevel * PartnerLevel / PartnerMAXLevel + Physique * AttributePointModulus[0]);
        PartnerAttributDic.Add(1, life);  //生命
        // FightPoint adds each base attribute times the BATTLE_RATE of its property row, parsed
        // from text and truncated per attribute. Rows "1", "3" to "8", "12" and "14" must exist,
        // because dict[...] throws otherwise.
        FightPoint += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict["1"].BATTLE_RATE) * life);
        float attack = (int)((AttackQual * QualificModulusX[1] / QualificModulusY) * PartnerLevel * PartnerLevel / PartnerMAXLevel + Power * AttributePointModulus[1]);
        PartnerAttributDic.Add(3, attack);  //物攻
        FightPoint += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict["3"].BATTLE_RATE) * attack);
        // Physique feeds both life and physical defence, with different factors.
        float def = (int)((DefQual * QualificModulusX[2] / QualificModulusY) * PartnerLevel * PartnerLevel / PartnerMAXLevel + Physique * AttributePointModulus[2]);
        PartnerAttributDic.Add(4, def);   //物防
        FightPoint += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict["4"].BATTLE_RATE) * def);
        // SpiritQual and Spirit feed both magic attack and magic defence.
        float Ability = (int)((SpiritQual * QualificModulusX[3] / QualificModulusY) * PartnerLevel * PartnerLevel / PartnerMAXLevel + Spirit * AttributePointModulus[3]);
        PartnerAttributDic.Add(5, Ability);   //法攻
        FightPoint += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict["5"].BATTLE_RATE) * Ability);
        float Ability_def = (int)((SpiritQual * QualificModulusX[4] / QualificModulusY) * PartnerLevel * PartnerLevel / PartnerMAXLevel + Spirit * AttributePointModulus[4]);
        PartnerAttributDic.Add(6, Ability_def);    //法防
        FightPoint += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict["6"].BATTLE_RATE) * Ability_def);
        // AccurateQual and Agile feed both hit and dodge through two separate factors.
        float Accurate = (int)((AccurateQual * QualificModulusX[5] / QualificModulusY) * PartnerLevel * PartnerLevel / PartnerMAXLevel + Agile * AttributePointModulus[5]);
        PartnerAttributDic.Add(7, Accurate);   //命中
        FightPoint += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict["7"].BATTLE_RATE) * Accurate);
        float Dodge = (int)((AccurateQual * QualificModulusX[6] / QualificModulusY) * PartnerLevel * PartnerLevel / PartnerMAXLevel + Agile * AttributePointModulus[6]);
        PartnerAttributDic.Add(8, Dodge);    //闪避
        FightPoint += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict["8"].BATTLE_RATE) * Dodge);
        // Crit and tenacity are not truncated, and their flat part grows with level instead of a
        // point attribute. For example, level 100 adds 100*0.0002 = 0.02.
        float CritRate = (BurstQual * QualificModulusX[7] / QualificModulusY) * PartnerLevel * PartnerLevel / PartnerMAXLevel + PartnerLevel * AttributePointModulus[7];
        PartnerAttributDic.Add(12, CritRate);    //暴击率
        FightPoint += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict["12"].BATTLE_RATE) * CritRate);
        float Tenacity_DeCrit = (BurstQual * QualificModulusX[8] / QualificModulusY) * PartnerLevel * PartnerLevel / PartnerMAXLevel + PartnerLevel * AttributePointModulus[8];
        PartnerAttributDic.Add(14, Tenacity_DeCrit);    //韧性
        FightPoint += (int)(float.Parse(LoadConfigManager.FighterPropertyContainer.dict["14"].BATTLE_RATE) * Tenacity_DeCrit);
        //计算技能加成
        ComputePartnerBdSkillAttAddition();

        //十星链计算
        ComputeSkillLinkAttr();
    }

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ComputePartnerSkillLevelAddition;
    /// <summary>
    /// The C# body is empty, so the method does nothing unless its delegate is assigned.
    /// </summary>
    public void ComputePartnerSkillLevelAddition()
    {
        if (__Hitfix0_ComputePartnerSkillLevelAddition != null) { __Hitfix0_ComputePartnerSkillLevelAddition(this); return; }
    }

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ComputePartnerBdSkillAttAddition;
    /// <summary>
    /// Adds bonuses from each learned skill found in _dicAllPartnerSkills. A skill is processed by
    /// applying its flat SkillEffect entries, then its percentage SkillEffect2 entries, before the
    /// next skill. A percentage therefore also scales flat amounts added by earlier skills.
    /// </summary>
    private void ComputePartnerBdSkillAttAddition()
    {
        if (__Hitfix0_ComputePartnerBdSkillAttAddition != null) { __Hitfix0_ComputePartnerBdSkillAttAddition(this); return; }
        for (int i = 0; i < PartnerLearnedSkillList.Count; i++)
        {
            // Learned ids missing from the skill table are skipped entirely and add no FightPoint.
            if (PadDataManager._partnerData._dicAllPartnerSkills.ContainsKey(PartnerLearnedSkillList[i]))
            {
                skillsInfo _skill = PadDataManager._partnerData._dicAllPartnerSkills[PartnerLearnedSkillList[i]];
                if (!string.IsNullOrEmpty(_skill.SkillEffect))
                {
                    // Entries have the form "attributeId,amount" separated by ';'. Only ids that
                    // have a property row and already exist in PartnerAttributDic change anything,
                    // which means the nine ids added above.
                    string[] atteffect = _skill.SkillEffect.Split(';');
                    for (int j = 0; j < atteffect.Length; j++)
                    {
                        int attributeid = atteffect[j].Split(',')[0].ToInt();   //属性类型ID
                        int attributenumAdd = atteffect[j].Split(',')[1].ToInt();   //属性增量
                        if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(attributeid.ToString()))
                        {
                            com.game.data.bean.T_base_fighter_property att = LoadConfigManager.FighterPropertyContainer.dict[attributeid.ToString()];
                            float addition = 0;
                            // For rate properties the amount is per thousand and is added as a
                            // flat fraction. For example, 50 adds 0.05 to a value such as crit
                            // rate. Other properties add the amount as it is.
                            if (att.IS_RATE == 1)
                            {
                                addition = (float)attributenumAdd / 1000; //比例加成1000为基数如果大于1000则>100%
                            }
                            else
                            {
                                addition = attributenumAdd;
                            }
                            if (PartnerAttributDic.ContainsKey(attributeid))
                            {
                                PartnerAttributDic[attributeid] += addition;
                            }
                        }
                    }
                }
                if (!string.IsNullOrEmpty(_skill.SkillEffect2))//计算伙伴属性百分比加成
                {
                    // These entries always scale the current value. The amount is per thousand, so
                    // 100 raises the attribute by 10%.
                    string[] atteffect = _skill.SkillEffect2.Split(';');
                    for (int j = 0; j < atteffect.Length; j++)
                    {
                        int attributeid = atteffect[j].Split(',')[0].ToInt();   //属性类型ID
                        int attributenumAdd = atteffect[j].Split(',')[1].ToInt();   //属性增量
                        if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(attributeid.ToString()))
                        {
                            com.game.data.bean.T_base_fighter_property att = LoadConfigManager.FighterPropertyContainer.dict[attributeid.ToString()];
                            float addition = (float)attributenumAdd / 1000;//比例加成1000为基数如果大于1000则>100%
                            if (PartnerAttributDic.ContainsKey(attributeid))
                            {
                                PartnerAttributDic[attributeid] += PartnerAttributDic[attributeid] * addition;//伙伴属性X伙伴属性百分比加成
                            }
                        }
                    }
                }
                // This amount is added once for every skill found in the table, whether or not it
                // has effects. The attribute bonuses above do not change FightPoint themselves.
                FightPoint += _skill.Add_Battle;
            }
        }
    }

    private static XLua.__Gen_Hotfix_Delegate11 __Hitfix0_CheckPartnerSkillLevel;
    /// <summary>
    /// Returns true only if every learned skill is at or above the given level, so an empty list
    /// gives true.
    /// </summary>
    private bool CheckPartnerSkillLevel(int level)
    {
        if (__Hitfix0_CheckPartnerSkillLevel != null) { return __Hitfix0_CheckPartnerSkillLevel(this, level); }
        for (int i = 0; i < PartnerLearnedSkillList.Count; i++)
        {
            if (PadDataManager._partnerData.GetPartnerSkillLevelBySkillID(PartnerLearnedSkillList[i]) < level)
            {
                return false;
            }
        }
        return true;
    }

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ComputeIlluShowSkill;
    /// <summary>
    /// Refills IlluShowSkill from the LEARN_SKILL column of the first pro row that belongs to this
    /// partner and has a non-empty column. Later rows for the same partner are not read.
    /// </summary>
    public void ComputeIlluShowSkill()
    {
        if (__Hitfix0_ComputeIlluShowSkill != null) { __Hitfix0_ComputeIlluShowSkill(this); return; }
        IlluShowSkill.Clear();
        for (int i = 0; i < LoadConfigManager.PartnerProContainer.list.Count; i++)
        {
            com.game.data.bean.T_base_partner_pro _partnerpro = LoadConfigManager.PartnerProContainer.list[i];
            if (_partnerpro.PARTNER_ID == PartnerID && !string.IsNullOrEmpty(_partnerpro.LEARN_SKILL))
            {
                string[] learnskill = _partnerpro.LEARN_SKILL.Split(';');
                for (int j = 0; j < learnskill.Length; j++)
                {
                    // Only the first field of each "skillId,…" entry is kept. A non-numeric id
                    // makes int.Parse throw.
                    IlluShowSkill.Add(int.Parse(learnskill[j].Split(',')[0]));
                }
                break;
            }
        }
    }

    private static XLua.__Gen_Hotfix_Delegate0 __Hitfix0_ComputeSkillLinkAttr;
    /// <summary>
    /// Applies every chain row whose skill count and level condition holds, so the bonuses from
    /// several qualifying rows stack. Each row's PRO entries have the form "attributeId,value"
    /// separated by ';'.
    /// </summary>
    private void ComputeSkillLinkAttr()
    {
        if (__Hitfix0_ComputeSkillLinkAttr != null) { __Hitfix0_ComputeSkillLinkAttr(this); return; }
        //十星链技能条件
        int needSkillNum = 0;
        int needSkillLev = 0;
        string[] _proNum = null;
        for (int i = 0; i < LoadConfigManager.PartnerChainContainer.list.Count; i++)
        {
            needSkillNum = LoadConfigManager.PartnerChainContainer.list[i].SKILL_NUM;
            needSkillLev = LoadConfigManager.PartnerChainContainer.list[i].SKILL_LEVEL;
            _proNum = LoadConfigManager.PartnerChainContainer.list[i].PRO.Split(';');
            // The row's entries apply only when enough learned skills reach the row's level, as
            // counted by CheckSkillCanLink.
            if (CheckSkillCanLink(needSkillNum, needSkillLev))   //十星链加成
            {
                for (int j = 0; j < _proNum.Length; j++)
                {
                    int _attid = _proNum[j].Split(',')[0].ToInt();   //属性类型ID
                    int _attvalue = _proNum[j].Split(',')[1].ToInt(); //属性
                    if (LoadConfigManager.FighterPropertyContainer.dict.ContainsKey(_attid.ToString()))
                    {
                        com.game.data.bean.T_base_fighter_property att = LoadConfigManager.FighterPropertyContainer.dict[_attid.ToString()];
                        // Here rate properties scale the current attribute by value/1000, unlike
                        // the skill pass, which adds the fraction flat. For example, 200 raises
                        // the attribute by 20%.
                        if (att.IS_RATE == 1)
                        {
                            float addition = (float)_attvalue / 1000; //比例加成1000为基数如果大于1000则>100%
                            if (PartnerAttributDic.ContainsKey(_attid))
                            {
                                PartnerAttributDic[_attid] += PartnerAttributDic[_attid] * addition;
                            }
                        }
                        else
                        {
                            if (PartnerAttributDic.ContainsKey(_attid))
                            {
                                PartnerAttributDic[_attid] += _attvalue;
                            }
                        }
                        // FightPoint uses the raw configured value times BATTLE_RATE, even for
                        // rate entries, and even when the attribute is not in PartnerAttributDic.
                        FightPoint += (int)(float.Parse(att.BATTLE_RATE) * _attvalue);
                    }
                }
            }
        }
    }

    private static XLua.__Gen_Hotfix_Delegate279 __Hitfix0_CheckSkillCanLink;
    /// <summary>
    /// Counts the learned skills that are in the skill table with sklvl at or above level, and
    /// returns true when the count reaches num. For example, num 3 and level 10 with levels 12, 10,
    /// 8 and 15 counts 3 and passes. A num of 0 always passes.
    /// </summary>
    public bool CheckSkillCanLink(int num, int level)
    {
        if (__Hitfix0_CheckSkillCanLink != null) { return __Hitfix0_CheckSkillCanLink(this, num, level); }
        int _cannum = 0;
        // If the list has fewer skills than num, no count could reach it, so the method returns
        // false without looking anything up.
        if (PartnerLearnedSkillList.Count < num) { return false; }
        for (int i = 0; i < PartnerLearnedSkillList.Count; i++)
        {
            if (PadDataManager._partnerData._dicAllPartnerSkills.ContainsKey(PartnerLearnedSkillList[i])
                && PadDataManager._partnerData._dicAllPartnerSkills[PartnerLearnedSkillList[i]].sklvl >= level)
            {
                _cannum++;  //记录符合条件的技能数量
            }
        }
        if (_cannum >= num)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}
