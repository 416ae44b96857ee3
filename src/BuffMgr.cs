/*
 * Tracks the timed buffs on one controller. BuffMgr keeps one pooled BuffBase per buff id, creates
 * or refreshes it from skill and item buff messages, and caches the sets of effect types and skill
 * buff types so type queries are set lookups. A buff's effects are applied by OnEnter once the
 * owner's components are initialised, and EnterAlBuff applies any still pending. UpdateOwnedBuffs
 * compares end times with server milliseconds, rebuilds the type sets from surviving buffs and
 * removes expired ones, which undoes their effects and returns them to the pool. Weapon, cloth,
 * wing, ride and makeup overrides come from RefreshBuffEquip, which picks the most recently
 * started buff for each slot.
 */
using com.game.data;
using com.game.data.bean;
using com.ootii.Collections;
using Com.Message;
using System;
using System.Collections.Generic;
using UnityEngine;

public class BuffBase
{
    /// <summary>
    /// Shared by all owners; Allocat takes instances from it, creating one when it returns null,
    /// and Release puts them back.
    /// </summary>
    private static ObjectPool<BuffBase> pool = new ObjectPool<BuffBase>(20, 10);
    private int buffId;
    private string owner;
    private BaseController ownerControler;
    private string src;
    private long endTime;
    /// <summary>
    /// The Times count from the message; AddBuff compares a new count against it to decide whether
    /// to extend EndTime.
    /// </summary>
    public int LeftTime;
    private long startTime;
    /// <summary>
    /// Seconds: skill buffs get the message duration in milliseconds divided by 1000, item buffs
    /// get 0.
    /// </summary>
    public float Duration;

    private eBuffType buffType;
    private eBuffEffectType buffEffectType;
    private eSkillBuffType skillbuffType;


    private T_base_buff_show buffShowData;
    /// <summary>
    /// Set by OnEnter and reset by Release; EnterAlBuff uses it to enter only buffs not yet
    /// entered.
    /// </summary>
    public bool BuffEntered;
    /// <summary>
    /// Skill position with y fixed at 0, divided by Astar.Scale; read by UpdateBuffEffect.
    /// </summary>
    public Vector3 BuffPosParam;

    public BuffBase()
    {
    }

    public int BuffId
    {
        get
        {
            return this.buffId;
        }
        private set
        {
            this.buffId = value;
        }
    }

    public long EndTime
    {
        get
        {
            return this.endTime;
        }
        private set
        {
            this.endTime = value;
        }
    }
    public long StartTime
    {
        get
        {
            return this.startTime;
        }
        private set
        {
            this.startTime = value;
        }
    }

    /// <summary>
    /// StartTime is the server time in milliseconds at allocation, which RefreshBuffEquip uses to
    /// rank buffs. ownerControler stays null unless PlayerManager.Recipients holds the owner id.
    /// The show config and skill buff type are looked up by id.
    /// </summary>
    public static BuffBase Allocat(int id, string _owner, string _src, eBuffType type, long endtm, float dur, int times,int skillposx,int skillposy)
    {
        BuffBase rinstance = pool.Allocate();
        if (rinstance == null)
        {
            rinstance = new BuffBase();
        }
        rinstance.BuffId = id;
        rinstance.buffType = type;
        rinstance.owner = _owner;
        rinstance.src = _src;
        rinstance.EndTime = endtm;
        rinstance.LeftTime = times;
        rinstance.Duration = dur;
        rinstance.BuffPosParam = (new Vector3(skillposx, 0, skillposy) / Astar.Scale);
        rinstance.StartTime = APP.Instance.timer.GetServerMilliseconds();
        if (!string.IsNullOrEmpty(_owner) && PlayerManager.Instance.Recipients.ContainsKey(_owner))
        {
            rinstance.ownerControler = PlayerManager.Instance.Recipients[_owner];
        }
        rinstance.buffShowData = LoadConfigManager.BuffShowContainer.GetBuffShow(rinstance.BuffId);
        if (rinstance.buffShowData != null)
        {
            // Release resets buffEffectType and skillbuffType, so an id with no config entry has
            // neither type.
            rinstance.buffEffectType = (eBuffEffectType)rinstance.buffShowData.BUFFEFFECTTYPE;
        }
        if (LoadConfigManager.SkillBuffContainer.dict.ContainsKey(rinstance.BuffId))
        {
            rinstance.skillbuffType = (eSkillBuffType)LoadConfigManager.SkillBuffContainer.dict[rinstance.BuffId].BUFF_TYPE;
        }
        return rinstance;
    }
    /// <summary>
    /// Resets every field except buffShowData so a reused instance carries nothing of the previous
    /// buff; a null argument is ignored.
    /// </summary>
    public static void Release(BuffBase rinstance)
    {
        if (rinstance == null)
        {
            return;
        }

        rinstance.BuffId = 0;
        rinstance.owner = null;
        rinstance.src = null;
        rinstance.buffType = eBuffType.normal;
        rinstance.EndTime = 0;
        rinstance.StartTime = 0;
        rinstance.ownerControler = null;
        rinstance.LeftTime = 0;
        rinstance.Duration = 0;
        rinstance.BuffPosParam = Vector3.zero ;
        rinstance.buffEffectType = 0;
        rinstance.skillbuffType = 0;
        rinstance.BuffEntered = false;
        // buffShowData is not reset here; ReleaseBuff clears it and Allocat sets it again.
        pool.Release(rinstance);
    }
    public eBuffEffectType GetBuffEffectType()
    {
        return buffEffectType;
    }
    public eSkillBuffType GetSkillBuffType()
    {
        return skillbuffType;
    }
    /// <summary>
    /// Marks the buff entered before applying effects, so EnterAlBuff will not apply them a second
    /// time.
    /// </summary>
    public void OnEnter()
    {
        this.BuffEntered = true;
        this.AddEffect();
    }

    /// <summary>
    /// Leaves StartTime, Duration, BuffPosParam, the show config and both types untouched, so a
    /// refreshed buff keeps its original rank in RefreshBuffEquip.
    /// </summary>
    public void Refresh(int id, string _owner, string _src, eBuffType type, long endtm, int times)
    {
        this.BuffId = id;
        this.owner = _owner;
        this.src = _src;
        this.buffType = type;
        this.EndTime = endtm;
        this.LeftTime = times;
    }

    /// <summary>
    /// Runs the attribute hooks unless includeAttr is false, then, when a show config exists, adds
    /// the state particle, refreshes equipment, makeup and jijia makeup, plays any ground effect
    /// and starts the transform action for the "bianshen" description. The equipment and makeup
    /// branches use ownerControler without a null check, so a config with those fields needs the
    /// owner to have been found in Recipients. Each branch recomputes the manager's slot values
    /// before the owner's refresh call.
    /// </summary>
    public void AddEffect(bool includeAttr=true)
    {
        if (includeAttr)
        {
            this.CalculateAttrEffect(true);
        }

        if (this.buffShowData == null)
        {
            return;
        }
        SkillManager.AddStateParticle(this.BuffId, this.owner);
        if (this.buffShowData.WEAPON != 0 || this.buffShowData.CLOTH != 0 || this.buffShowData.WING != 0 || this.buffShowData.RIDE != 0)
        {
            this.ownerControler.components.buffmgr.RefreshBuffEquip();
            this.ownerControler.components.equipModelMgr.RefreshEquips();
        }

        if(this.buffShowData.MAKEUP !=0)
        {
            this.ownerControler.components.buffmgr.RefreshBuffEquip();
            this.ownerControler.RefreshMakeUp();
        }
        if (this.buffShowData.JijiaMakeUp != 0)
        {
            this.ownerControler.components.buffmgr.RefreshBuffEquip();
            this.ownerControler.ReFreshJijiaMakeUp();
        }
        if (this.buffShowData.GROUNDSHOWID != 0 && ownerControler != null)
        {
            SkillManager.PlaySkillEffect(ownerControler, 0, this.buffShowData.GROUNDSHOWID);
        }

        string desc = this.buffShowData.DESC;
        if(!string.IsNullOrEmpty(desc) && desc.Equals("bianshen"))
        {
            if(ownerControler.AnimState != null)
            {
                ownerControler.AnimState.PlayBuffBianshenAction();
            }
        }

    }

    /// <summary>
    /// Only types 12 and 16 act: type 12 on buff 710 closes the skill buttons on add and shows them
    /// on remove, and type 16 turns the skill buttons black or back. Passing add=false undoes what
    /// add=true did.
    /// </summary>
    public void CalculateAttrEffect(bool add)
    {
        com.game.data.bean.T_base_skill_buff t_base_skill_buff = null;
        if (LoadConfigManager.SkillBuffContainer.dict.TryGetValue(this.BuffId, out t_base_skill_buff))
        {
            switch (t_base_skill_buff.BUFF_TYPE)
            {
                case 1:     //替身
                    break;
                case 2:     //震退
                    break;
                case 3:     //攻速提升(主要是播动作的时候变了)
                    break;
                case 4:     //眩晕
                    break;
                case 5:     //倒地
                    break;
                case 6:     //隐身
                    break;
                case 7:     //护体
                    break;
                case 8:     //霸体
                    break;
                case 9:     //抑制
                    break;
                case 10:     //魔息（魔神坛专用）
                    break;
                case 11:     //拥王之血（魔神坛专用）
                    break;
                case 12:     //定身
                    if (add)
                    {
                        if (this.BuffId == 710)
                        {
                            GUIManager.CutscenePad.CloseAllSkillBtn(true);
                        }
                        
                    }
                    else
                    {
                        if (this.BuffId == 710)
                        {
                            GUIManager.CutscenePad.ShowAllSkillBtn();
                        }
                    }
                    break;
                case 13:     //沉默
                    break;
                case 14:     //减速
                    break;
                case 15:     //无敌
                    break;
                case 16:     //缴械
                    if (add)
                    {
                        SkillCdController.Instance.SkilltoBlack(true);
                    }
                    else
                    {
                        SkillCdController.Instance.SkilltoBlack(false);
                    }
                    break;
                case 17:     //任意行动
                    break;
                case 18:     //攻击无伤
                    break;
                case 19:     //可选中
                    break;
                case 20:     //可被遮挡
                    break;
                case 21:     //防御提升
                    break;
                case 22:     //魔神护魔佑民 角色免疫一切且被obj免疫
                    break;
                case 23:     //嘲讽
                    break;
                case 24:     //缩小（角色小动画，碰撞体不变）
                    break;
                case 25:     //魔焰束缚（使玩家无法移动）
                    break;
                case 26:     //聚魂槽Buff
                    break;
            }
        }
    }
    /// <summary>
    /// Only buff Const.BuffId_AttachToCenter does anything here: with a non-zero position, and an
    /// owner that is a Character and visible, it moves the owner toward BuffPosParam at speed 3.
    /// </summary>
    public void UpdateBuffEffect()
    {
        if (this.BuffId == Const.BuffId_AttachToCenter && this.BuffPosParam != Vector3.zero && ownerControler != null && ownerControler.ObType == ObjectType.Character&& ownerControler.IsValidToSee())
        {
                ownerControler.AnimState.AttachToPostionWithSpeed(this.BuffPosParam, 3);
        }
    }

    /// <summary>
    /// Each of these getters returns 0 when there is no show config, and RefreshBuffEquip treats 0
    /// as no override for that slot.
    /// </summary>
    public int GetBuffWeapon()
    {
        if (buffShowData != null)
        {
            return buffShowData.WEAPON;
        }
        return 0;
    }

    public int GetBuffCloth()
    {
        if (buffShowData != null)
        {
            return buffShowData.CLOTH;
        }
        return 0;
    }

    public int GetBuffRide()
    {
        if (buffShowData != null)
        {
            return buffShowData.RIDE;
        }
        return 0;
    }

    public int GetBuffWing()
    {
        if (buffShowData != null)
        {
            return buffShowData.WING;
        }
        return 0;
    }

    public int GetBuffMakeup()
    {
        if (buffShowData != null)
        {
            return buffShowData.MAKEUP;
        }
        return 0;
    }
    public int GetJijiaMakeUp()
    {
        if (buffShowData != null)
        {
            return buffShowData.JijiaMakeUp;
        }
        return 0;
    }

    public float GetBuffDuration()
    {
        return Duration;
    }
    /// <summary>
    /// Mirrors AddEffect: undoes the attribute hooks, removes the state particle and refreshes the
    /// same equipment and makeup slots, with the same need for ownerControler.
    /// </summary>
    public void RemoveEffect(bool includeAttr=true)
    {
        if (includeAttr)
        {
            this.CalculateAttrEffect(false);
        }

        if (this.buffShowData == null)
        {
            return;
        }

        SkillManager.RemoveStateParticle(this.BuffId, this.owner);

        if (this.buffShowData.WEAPON != 0 || this.buffShowData.CLOTH != 0 || this.buffShowData.WING != 0 || this.buffShowData.RIDE != 0 )
        {
            this.ownerControler.components.buffmgr.RefreshBuffEquip();
            this.ownerControler.components.equipModelMgr.RefreshEquips();
        }
        if (this.buffShowData.MAKEUP != 0)
        {
            this.ownerControler.components.buffmgr.RefreshBuffEquip();
            this.ownerControler.RefreshMakeUp();
        }
        if (this.buffShowData.JijiaMakeUp != 0)
        {
            this.ownerControler.components.buffmgr.RefreshBuffEquip();
            this.ownerControler.ReFreshJijiaMakeUp();
        }
        if (this.buffShowData.GROUNDSHOWID != 0 && ownerControler != null)
        {
            SkillManager.PlaySkillEffect(this.ownerControler, 0, this.buffShowData.GROUNDSHOWID);
        }

    }

    public void ShowEffectParticle(bool isShow)
    {
        if (isShow)
        {
            SkillManager.ShowStateParticle(this.BuffId, this.owner);
        }
        else
        {
            SkillManager.HideStateParticle(this.BuffId, this.owner);
        }
    }

    /// <summary>
    /// Removes every effect, attribute hooks included, then drops the config and controller before
    /// the instance goes back to the pool.
    /// </summary>
    public void ReleaseBuff()
    {

        RemoveEffect();
        buffShowData = null;
        ownerControler = null;
    }
}

public class BuffMgr
{
    /// <summary>
    /// One buff per id; a second message for the same id refreshes the existing entry.
    /// </summary>
    private Dictionary<int, BuffBase> buffs = new Dictionary<int, BuffBase>();
    private BaseController owner;
    /// <summary>
    /// Because this is a set, RemoveBuff drops a type even when another live buff still has it;
    /// UpdateOwnedBuffs rebuilds it from all surviving buffs. A buff with no config adds type 0.
    /// </summary>
    private HashSet<eBuffEffectType> buffTEffypes = new HashSet<eBuffEffectType>();
    private HashSet<eSkillBuffType> skillbuffffypes = new HashSet<eSkillBuffType>();
    /// <summary>
    /// Keys are gathered here first because removing from a Dictionary while enumerating it throws;
    /// the list is reused between calls.
    /// </summary>
    private List<int> buffstodelete = new List<int>();
    /// <summary>
    /// These slot values are written only by RefreshBuffEquip; 0 means no buff overrides the slot.
    /// </summary>
    public int buffWeapon
    {
        get;
        private set;
    }
    public int buffCloth
    {
        get;
        private set;
    }
    public int buffWing
    {
        get;
        private set;
    }
    public int buffRide
    {
        get
        ;
        private set;
    }
    public int buffMakeUp
    {
        get;
        private set;
    }
    public int jijiaMakeUp
    {
        get;
        private set;
    }

    public BuffMgr(BaseController _owner)
    {
        this.owner = _owner;
    }


    /// <summary>
    /// For an existing id, EndTime moves to now plus Duration only when the new Times is larger:
    /// with LeftTime 2, Times 3, Duration 5000 and now 100000, EndTime becomes 105000, while Times
    /// 2 keeps the old end. A new buff gets Duration 5000 stored as 5 seconds, and its effects wait
    /// until the owner's components are initialised.
    /// </summary>
    public void AddBuff(obretix_wwSkillBuffMsg msg_)
    {
        if (this.buffs.ContainsKey(msg_.BuffID))
        {
            BuffBase b = this.buffs[msg_.BuffID];
            long endTime = b.EndTime; 
            if (msg_.Times > b.LeftTime)
            {
                endTime = msg_.Duration + APP.Instance.timer.GetServerMilliseconds();
            }
            b.Refresh(msg_.BuffID, msg_.TargetID, msg_.FighterID, eBuffType.skill, endTime, msg_.Times);
        }
        else
        {
            BuffBase b= BuffBase.Allocat(msg_.BuffID, msg_.TargetID, msg_.FighterID, eBuffType.skill, msg_.Duration + APP.Instance.timer.GetServerMilliseconds(), msg_.Duration / 1000f, msg_.Times,msg_.SkillPosX,msg_.SkillPosY);
            this.buffs[b.BuffId] = b;
            this.buffTEffypes.Add(b.GetBuffEffectType());
            this.skillbuffffypes.Add(b.GetSkillBuffType());
            if (owner.IsCompInitialed_get)
            {
                b.OnEnter(); 

            }
        }
    }

    /// <summary>
    /// The owner is this manager's FighterID and the source is null.
    /// </summary>
    public void AddBuff(obretix_wwItemBuffMsg msg_)
    {
        if (this.buffs.ContainsKey(msg_.BuffID))
        {
            BuffBase b = this.buffs[msg_.BuffID];
            b.Refresh(msg_.BuffID, owner.FighterID, null, eBuffType.skill, msg_.EndTime, 0);
        }
        else
        {
            // The message's EndTime is the buff's end time (server ms), checked by UpdateOwnedBuffs.
            BuffBase b = BuffBase.Allocat(msg_.BuffID, owner.FighterID, null, eBuffType.item, msg_.EndTime, 0, 0,0,0);
            this.buffs[b.BuffId] = b;
            this.buffTEffypes.Add(b.GetBuffEffectType());
            this.skillbuffffypes.Add(b.GetSkillBuffType());

            if (owner.IsCompInitialed_get)
            {
                b.OnEnter();

            }
        }
    }

    /// <summary>
    /// Call after the owner's components are initialised, so buffs added earlier get their effects.
    /// </summary>
    public void EnterAlBuff()
    {
        var itor = this.buffs.GetEnumerator();
        while (itor.MoveNext())
        {
            var checkBuff = itor.Current.Value;
            if (checkBuff.BuffEntered == false)
            {
                checkBuff.OnEnter();
            }
               
        }
    }

    /// <summary>
    /// A buff whose EndTime is at or before the current server time is removed; for example,
    /// EndTime 105000 expires once the timer reaches 105000. The type sets are cleared and refilled
    /// from survivors only, and removal happens after enumeration.
    /// </summary>
    public void UpdateOwnedBuffs()
    {
        buffstodelete.Clear();
        buffTEffypes.Clear();
        skillbuffffypes.Clear();

        var itor = this.buffs.GetEnumerator();
        while (itor.MoveNext())
        {
            var b = itor.Current.Value;
            if (b.EndTime <= APP.Instance.timer.GetServerMilliseconds())
            {
                this.buffstodelete.Add(itor.Current.Key);
            }
            else
            {
                buffTEffypes.Add(b.GetBuffEffectType());
                skillbuffffypes.Add(b.GetSkillBuffType());
            }
        }

        for(int i=0;i< buffstodelete.Count; i++)
        {
            RemoveBuff(buffstodelete[i]);
        }
    }
    /// <summary>
    /// The buff leaves the dictionary before ReleaseBuff, so the RefreshBuffEquip run during effect
    /// removal no longer counts it. Its types are read before Release resets them to 0. An unknown
    /// id is ignored.
    /// </summary>
    public void RemoveBuff(int bufid)
    {
        if (this.buffs.ContainsKey(bufid))
        {
            BuffBase b = this.buffs[bufid];
            this.buffs.Remove(bufid);
            b.ReleaseBuff();
            buffTEffypes.Remove(b.GetBuffEffectType());
            skillbuffffypes.Remove(b.GetSkillBuffType());
            BuffBase.Release(b);
        }
    }
    public bool ContainsBuff(int id)
    {
        return this.buffs.ContainsKey(id);
    }
    public bool ContainsBuffEffType(eBuffEffectType efftype)
    {
        return buffTEffypes.Contains(efftype);
    }
    public bool ContainsSkillBuffType(eSkillBuffType bufftype)
    {
        return skillbuffffypes.Contains(bufftype);
    }
    /// <summary>
    /// Returns the Duration in seconds of buff 321 if the owner has it, otherwise 0.
    /// </summary>
    public float GetBuffDuration(int buffid)
    {
        var enu = this.buffs.GetEnumerator();
        while (enu.MoveNext())
        {
            var buff = enu.Current.Value;
            if (buff.BuffId == 321) //狂暴骰子   个人Boss狂暴骰子取值
            {
                return buff.GetBuffDuration();
            }
        }
        return 0;
    }
    /// <summary>
    /// For each slot, the non-zero value from the buff with the latest StartTime wins: a weapon
    /// buff started at 1000 with value 5 and another started at 2000 with value 7 give buffWeapon
    /// 7. Because the test is &gt;=, a tie goes to the buff enumerated later. A slot with no buff
    /// stays 0.
    /// </summary>
    public void RefreshBuffEquip()
    {
        long maxWeaponTime = 0;
        long maxClothTime = 0;
        long maxWingTime = 0;
        long maxRideTime = 0;
        long maxMakeupTime = 0;
        long maxJijiaMakeUpTime = 0;
        buffWeapon = 0;
        buffCloth = 0;
        buffWing = 0;
        buffRide = 0;
        buffMakeUp = 0;
        jijiaMakeUp = 0;

        var itor = this.buffs.GetEnumerator();
        while (itor.MoveNext())
        {
            var buff = itor.Current.Value;
            if (buff.GetBuffWeapon() != 0 && buff.StartTime >= maxWeaponTime)
            {
                maxWeaponTime = buff.StartTime;
                buffWeapon = buff.GetBuffWeapon();
            }
            if (buff.GetBuffCloth() != 0 && buff.StartTime >= maxClothTime)
            {
                maxClothTime = buff.StartTime;
                buffCloth = buff.GetBuffCloth();
            }
            if (buff.GetBuffWing() != 0 && buff.StartTime >= maxWingTime)
            {
                maxWingTime = buff.StartTime;
                buffWing = buff.GetBuffWing();
            }
            if (buff.GetBuffRide() != 0 && buff.StartTime >= maxRideTime)
            {
                maxRideTime = buff.StartTime;
                buffRide = buff.GetBuffRide();
            }
            if (buff.GetBuffMakeup() != 0 && buff.StartTime >= maxMakeupTime)
            {
                maxMakeupTime = buff.StartTime;
                buffMakeUp = buff.GetBuffMakeup();
            }
            if (buff.GetJijiaMakeUp() != 0 && buff.StartTime >= maxJijiaMakeUpTime)
            {
                maxJijiaMakeUpTime = buff.StartTime;
                jijiaMakeUp = buff.GetJijiaMakeUp();
            }
        }
    }


    /// <summary>
    /// Collects every key first and then removes each, which undoes its effects and returns it to
    /// the pool.
    /// </summary>
    public void RemoveAllBuff()
    {
        buffstodelete.Clear();
        var itor = this.buffs.GetEnumerator();
        while (itor.MoveNext())
        {
            this.buffstodelete.Add(itor.Current.Key);
        }
        for (int i = 0; i < buffstodelete.Count; i++)
        {
            RemoveBuff(buffstodelete[i]);
        }
    }

    /// <summary>
    /// Removes visual effects only; attribute hooks are skipped and the buffs stay listed, so
    /// RecreateAllBuffEffect can restore them.
    /// </summary>
    public void RemoveAllBuffEffect()
    {
        var itor = this.buffs.GetEnumerator();
        while (itor.MoveNext())
        {
            var b = itor.Current.Value;
            b.RemoveEffect(false);
        }
    }

    /// <summary>
    /// Reapplies visual effects only, skipping the attribute hooks, so UI toggles such as the skill
    /// buttons are not repeated.
    /// </summary>
    public void RecreateAllBuffEffect()
    {
        var itor = this.buffs.GetEnumerator();
        while (itor.MoveNext())
        {
            var b = itor.Current.Value;
            b.AddEffect(false);
        }
    }

    /// <summary>
    /// Shows or hides the state particles without removing buffs or their other effects.
    /// </summary>
    public void SetAllBuffParticleShow(bool isShow)
    {
        var itor = this.buffs.GetEnumerator();
        while (itor.MoveNext())
        {
            var b = itor.Current.Value;
            b.ShowEffectParticle(isShow);
        }
    }

    /// <summary>
    /// Forwards to each buff's UpdateBuffEffect, where only the attach-to-center buff acts.
    /// </summary>
    public void Update()
    {
        var itor = this.buffs.GetEnumerator();
        while (itor.MoveNext())
        {
            var b = itor.Current.Value;
            b.UpdateBuffEffect();
        }
    }

    /// <summary>
    /// Removes all buffs with their effects before dropping the owner.
    /// </summary>
    public void OnDestroy()
    {
        RemoveAllBuff();
        this.owner = null;
    }
}
