using System;
using System.Collections;
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;
using XLua;
[Hotfix]
public class SkillMgr 
{
	private BaseController inst;
	public PreSkill preSkillTemplate;

	private Dictionary<int,float> _cdGroup;

    private ObjectType lastSwitchType;
    private float MaxDistance = 7f;
    private Dictionary<string, bool> SwichRecord = new Dictionary<string, bool>();
    private BaseController _switchTarget;

    public BaseController _skillmgrtarget;
    public BaseController skillmgrtarget
    {
        get { return _skillmgrtarget; }
        set
        {
            _skillmgrtarget = value;
            if (inst.components.aiMgr != null)
            {
                inst.components.aiMgr.isTargeKill = true;
            }
            if (_skillmgrtarget == null)
            {
                if (inst.components.aiMgr != null)
                {
                    inst.components.aiMgr.isTargeKill = false;
                }
                if (inst != null && inst.ObType == ObjectType.MainCharacter)
                {
                    PlayerManager.Instance.RemoveSelectRoot();
                }
            }
        }
    }

    #region For Auto Skill Use

    private int[] normal_attack = new int[] { 100, 200, 300, 400 };

	private AutoSkillInfo autoskinfo;

    private bool _canAutoUseAngrySkill = true;
	public bool CanAutoUseAngrySkill
	{
		get { return _canAutoUseAngrySkill; }
		set { _canAutoUseAngrySkill = value; }
	}

    private int _nextSkillToUse = 0;
	/// <summary>
	/// 下一个强制使用的技能ID
	/// 如果技能能用就必须用，否则尝试其他技能
	/// 用了以后会被重置为0
	/// </summary>
	public int nextSkillToUse
	{
		get {
			return _nextSkillToUse;
		}
		set {
			_nextSkillToUse = value;
		}
	}

    // 技能控制中心，AI调用时，提供一个技能ID和类型
    // 同时操作上判断该技能是否可用，如果可以那么AI按照指定的时间进行调用
    // 只处理主角的技能
    public AutoSkillInfo GetPlayerAutoNextSkillID()
    {
        if (autoskinfo == null) { autoskinfo = new AutoSkillInfo(); }

        //检查怒气
        if (PadDataManager._systemSetData.AutoUseAngerySkill && _canAutoUseAngrySkill && PadDataManager._mechanicalArmorData.NowWearArmorID != 0 && PlayerManager.characterInfo.agry >= 1000)
        {
            if (this.CheckSkillCanSelectToUse(false))
            {
                autoskinfo.SkID = 50000;
                autoskinfo.SkType = (int)eSkillType.UseQiLei;
                return autoskinfo;
            }
        }
        //释放下一个技能
        if (this.nextSkillToUse != 0)
        {
            //得到pos
            int _pos_temp = GUIManager.MainGUIPanel.playerskillusec.GetSKillPosBySkid(this.nextSkillToUse);
            if (_pos_temp != 0)
            {
                int _test = this.nextSkillToUse;
                skillsInfo si = null;
                if (inst.readyState == eReadyState.MakeUp)
                {
                    si = PlayerManager.Instance.GetSkillInfo(_test, true);
                }
                else
                {
                    si = PlayerManager.Instance.GetSkillInfo(_test, false);
                }

                if (si == null)
                {
                    Debug.LogError("SkillMgr GetNextSkillID 获取技能数据失败");
                    autoskinfo.SkID = 0;
                    this.nextSkillToUse = 0;
                    return autoskinfo;
                }
                // 内力不足时，就不用切换下一招了
                if (!CheckCD(_pos_temp) && PlayerManager.characterInfo.mp >= si.CostNeili)
                {
                    if (this.CheckSkillCanSelectToUse(false))
                    {
                        if (inst.readyState == eReadyState.MakeUp)
                        {
                            autoskinfo.SkType = (int)eSkillType.UseMakeUp;
                        }
                        else
                        {
                            autoskinfo.SkType = (int)eSkillType.UseZhaoShu;
                        }
                        autoskinfo.SkID = _test;
                        this.nextSkillToUse = 0;
                        return autoskinfo;
                    }
                }
            }
            else
            {
                this.nextSkillToUse = 0;
            }
        }
        // 主角技能
        if (GUIManager.MainGUIPanel.playerskillusec != null)
        {
            // 获取当前主界面技能栏中按位置从右往左数第一个自动安排且冷却OK的技能，如果没有则放普通攻击

            for (int i = GUIManager.MainGUIPanel.playerskillusec.autoFightSkilList.Count - 1; i >= 0; --i)
            {
                var tempSkillButton = GUIManager.MainGUIPanel.playerskillusec.autoFightSkilList[i];
                if (tempSkillButton != null && tempSkillButton.skillId > 0)
                {
                    if (inst.readyState != eReadyState.MakeUp)
                    {
                        if (PadDataManager._skillData.CheckAutoSkillSelected(tempSkillButton.skillId) == false)
                        {
                            continue;
                        }
                    }

                    int tempSkillID = tempSkillButton.skillId;
                    skillsInfo si = null;
                    if (inst.readyState == eReadyState.MakeUp)
                    {
                        si = PlayerManager.Instance.GetSkillInfo(tempSkillID, true);
                    }
                    else
                    {
                        si = PlayerManager.Instance.GetSkillInfo(tempSkillID, false);
                    }

                    if (si == null)
                    {
                        autoskinfo.SkID = 0;
                        return autoskinfo;
                    }

                    //得到pos
                    int _skill_pos = GUIManager.MainGUIPanel.playerskillusec.GetSKillPosBySkid(tempSkillID);
                    // 内力不足时，就放下一个技能了
                    if (!CheckCD(_skill_pos) && PlayerManager.characterInfo.mp >= si.CostNeili)
                    {
                        if (this.CheckSkillCanSelectToUse(false))
                        {
                            if (inst.readyState == eReadyState.MakeUp)
                            {
                                autoskinfo.SkType = (int)eSkillType.UseMakeUp;
                            }
                            else
                            {
                                autoskinfo.SkType = (int)eSkillType.UseZhaoShu;
                            }
                            autoskinfo.SkID = tempSkillID;
                            return autoskinfo;
                        }

                    }
                }
            }

            int normalAttackId = GetNormalAttackID();
            int number = GUIManager.MainGUIPanel.playerskillusec.GetSKillPosBySkid(normalAttackId);
            if (!CheckCD(number) && this.CheckSkillCanSelectToUse(true))
            {
                autoskinfo.SkType = (int)eSkillType.UseZhaoShu;
                autoskinfo.SkID = GetNormalAttackID();
            }
            return autoskinfo;
        }
        else
        {
            autoskinfo.SkID = 0;
            return autoskinfo;
        }
    }

    

    //得到召唤兽的下一个技能的ID
    public int GetPartnerNextSKillId(int partnerId)
    {
        int tempSkillId = 0;
        //判断自动技能
        IList<int> skillids = PadDataManager._partnerData.GetAllPartnerLearnSkills();
        if (skillids != null)
        {
            for (int i = 0; i < skillids.Count; i++)
            {
                //判断是否在设置中
                if (!PadDataManager._partnerData.IsSkillCanAutoUse(skillids[i]))
                    continue;
                //判断是不是被动技能
                skillsInfo sif = PadDataManager._partnerData.GetPartnerSkinfoBySkid(skillids[i]);
                if (sif.SkillType == 4)
                {
                    continue;
                }
                //判断是否冷却好了
                
                if (CheckCD((int)sif.skid))
                {
                    continue;
                }

                tempSkillId = skillids[i];
                break;
            }
        }
        //如果没有合适的技能
        if (tempSkillId == 0)
        {
            int nSkillId = inst.components.attr.partnerinfo.NormalSkillid;
            skillsInfo sif = PadDataManager._partnerData.GetPartnerSkinfoBySkid(nSkillId);
            if (!CheckCD((int) sif.skid))
            {
                tempSkillId = nSkillId;
            }
        }
        return tempSkillId;
    }

    #endregion

    public SkillMgr(BaseController es)
    {
        this._cdGroup = new Dictionary<int, float>();
        this.inst = es;
        this.preSkillTemplate = new PreSkill();
    }

    ~SkillMgr()
    {
        this.preSkillTemplate = null;
        this.inst = null;
    }

    #region 连招过程直接ID判断法
    public int GetNextCombSkillid(int skid, int baseskid)
    {
        T_base_skill_release sr = null;
        if (!PlayerManager.Instance.DicSkillRelease.TryGetValue(baseskid,out sr))
        {
            Debug.LogError("GetNextCombSkillid 无法从DicSkillRelease中获得技能表现表"+skid);
            return 0;
        }

        if (sr.NEXTSKILLID <= 0)
        {
            return skid;
        }

        // The follow-up continues only the combo the pressed skill starts: the previous skill is
        // the pressed one or one of its follow-ups.
        bool inCombo = false;
        T_base_skill_release link = sr;
        for (int i = 0; link != null && preSkillTemplate.sk != null && i < PlayerManager.Instance.DicSkillRelease.Count; i++)
        {
            if (link.BASE_SKILL_ID == preSkillTemplate.sk.BASE_SKILL_ID)
            {
                inCombo = true;
                break;
            }
            if (link.NEXTSKILLID <= 0 || !PlayerManager.Instance.DicSkillRelease.TryGetValue(PlayerManager.Instance.GetBaseskillidBySkid(link.NEXTSKILLID), out link))
            {
                break;
            }
        }
        if (!preSkillTemplate.IsComboSkill || preSkillTemplate.LoseComboTime < Time.time || !inCombo)
        {
            if (preSkillTemplate.sk != null && preSkillTemplate.sk.BASE_SKILL_ID == sr.BASE_SKILL_ID)
            {
                if (preSkillTemplate.LoseComboTime > Time.time)
                    return 0;
            }
            return skid;
        }

        return preSkillTemplate.sk.NEXTSKILLID;
    }
    #endregion

    public int GetNormalAttackID()
    {
        return GUIManager.MainGUIPanel.playerskillusec.GetNormalAttackID();
    }

    /// <summary>
    /// 使用怒气技能 
    /// </summary>
    /// <returns></returns>
    public int GetAngrySkillID()
    {
        foreach (var item in LoadConfigManager.FzSkillContainer.dict.Values)
        {
            if (item.SKILL_TYPE == 0)
            {
                return item.SKILL_ID;
            }
        }

        return 0;
    }

    public void UseMakeUpSkill(int skillid)
    {
        if (inst.IsValid() == false)
        {
            return;
        }
        if (!inst.CanCastSkill(false))
        {
            return;
        }

        Vector2 cTarget_ = Util.GetVector2(inst.CacheTrans.position);
        List<string> targetsID_ = new List<string>();
        targetsID_.Add(inst.FighterID);

        SendTargetSkill(inst.FighterID, string.Empty, (int)eWeaponState.MakeUp, cTarget_, skillid, targetsID_,false,false, Vector2.zero);
    }

    // ################          PLAYER      ####################
    public void UseSkill(int skillid_, int skillType_, bool isAI_, bool useBtnDir, Vector2 btnTargetPos, bool isSZskill = false)
    {
        if (inst.IsValid() == false)
        {
            return;
        }

        skillsInfo si = null;
        if (isSZskill)
        {
            si = PlayerManager.Instance.GetSkillInfo(skillid_, isSZskill);
        }
        else
        {
            si = PlayerManager.Instance.GetSkillInfo(skillid_, false);
        }
        // 如果手动使用技能，有CD直接回，没CD继续
        if (si != null)
        {
            int currskillPos = GUIManager.MainGUIPanel.playerskillusec.GetSKillPosBySkid(skillid_);
            if (CheckCD(currskillPos, true))
            {
                return;
            }
            if (si.CostNeili > PlayerManager.characterInfo.mp)
            {
                return;
            }
        }

        if (si == null)
        {
            return;
        }

        bool isInFog = false;
        if (skillType_ == (int)eWeaponState.SelfSkill)
        {
            T_base_zd_skill zds_;
            if (LoadConfigManager.ZdSkillContainer.dict.TryGetValue(skillid_, out zds_))
            {
                isInFog = zds_.SKILL_TYPE == (int)eZDSkillType.SKILL_TYPE_FOG;
            }
        }
        if (!inst.CanCastSkill(isInFog))
        {
            return;
        }

        if (isSZskill)
        {
            TryUseSkill(si, isAI_, useBtnDir, btnTargetPos,true);
        }
        else
        {
            TryUseSkill(si, isAI_, useBtnDir, btnTargetPos);
        }

    }

    public void FollowerUseSkill(int skillid, T_base_skill_release sr, BaseController target,bool useBtnDir,Vector2 btnTargetPos)
    {
        if (!inst.IsValid())
        {
            return;
        }
        if (!inst.CanCastSkill(false))
        {
            return;
        }

        Vector2 wTargetPos = Vector2.zero;
        if (useBtnDir)
        {
            wTargetPos = btnTargetPos;
        }
        else
        {
            wTargetPos = Util.GetVector2(target.CacheTrans.position);
        }
        inst.LookAtTargePos(wTargetPos);

        int _skillcd = 0;
        int _castTime = 0;
        skillsInfo si = PadDataManager._partnerData.GetPartnerSkinfoBySkid(skillid);
        if (si != null)
        {
            _skillcd = si.Skill_CD;
            _castTime = si.CasterTime;
        }

        List<string> effecttargetIDs = new List<string>();

        List<string> targetIDs = new List<string>();
        if (sr.NODMGONUSE == 0)
        {
            targetIDs = SkillProcess.GetDamagedSkillTargetIDs(sr, inst, inst.CacheTrans.position, null, Vector2.zero, target == null ? string.Empty : target.FighterID);
        }
        effecttargetIDs = inst.components.skillmgr.SearchEffectTargets(sr);
        ActionSkill(target, wTargetPos, skillid, sr, effecttargetIDs, _skillcd, _castTime, false, Vector2.zero);

        SendTargetSkill(inst.FighterID, string.Empty, (int)eWeaponState.MagicSkill, wTargetPos, skillid, targetIDs,sr.NODMGONUSE==1,false, Vector2.zero);
    }

    /// <summary>
    /// 使用主动技能
    /// </summary>
    /// <param name="si_">技能信息</param>
    private void TryUseSkill(skillsInfo si_, bool isAI_, bool useBtnDir, Vector2 btnTargetPos, bool isSZskill = false)
    {
        if (si_.skid == 0)
        {
            return;
        }
        T_base_skill_release sr = null;
        if (!PlayerManager.Instance.DicSkillRelease.TryGetValue(si_.baseSkID, out sr))
        {
            Debug.LogError("SkillMgr SerachForNear 无法从DicSkillRelease中获得技能表现表");
            return;
        }
        int skillid = (int)si_.skid;
        if (sr.NEXTSKILLID > 0)
        {
            skillid = GetNextCombSkillid((int)si_.skid, si_.baseSkID);
        }
        if (skillid == 0)
        {
            return;
        }

        skillsInfo si = null;
        if (isSZskill)
        {
            si = PlayerManager.Instance.GetSkillInfo(skillid, isSZskill);
        }
        else
        {
            si = PlayerManager.Instance.GetSkillInfo(skillid, false);
        }
        if (si == null)
        {
            return;
        }

        if (!PlayerManager.Instance.DicSkillRelease.TryGetValue(si.baseSkID,out sr))
        {
            Debug.LogError("SkillMgr SerachForNear 无法从DicSkillRelease中获得技能表现表" + skillid);
            return;
        }

        if (inst.ObType == ObjectType.MainCharacter && PlayController.IsJoyStickMoving)
        {
            PlayController.Instance.LookAtWhenAttacking();
        }

        bool moveSkill = false;
        Vector2 targetMovePos = Vector2.zero;

        //计算目标对象
        if (!useBtnDir)
        {
            if (_skillmgrtarget == null || !skillmgrtarget.IsValid() || _skillmgrtarget.IsLeaveHide)
            {
                float searchRangePercent = 1.0f;
                if (sr.SEARCHRANGE == 0)
                {
                    searchRangePercent = 1.0f;
                }
                else
                {
                    searchRangePercent = sr.SEARCHRANGE * 0.1f;
                }
                float castDistance = sr.CASTING_DISTANCE * 0.1f * searchRangePercent;
                _skillmgrtarget = SearchRangeTarget(castDistance, sr.TARGETALLIANCE);
            }
        }

        List<string> effecttargetIDs = new List<string>();

        List<string> targetIDs = new List<string>();
        Vector2 _vuseAttack = Util.GetVector2(Util.GetForwardPos(inst.CacheTrans, 1));
        if (_skillmgrtarget != null)
        {
            float _distance = Util.Get2DDistance(inst.CacheTrans.position, _skillmgrtarget.CacheTrans.position);
            if (_distance > sr.CASTING_DISTANCE * 0.1f)
            {
                //如果搜寻优先范围大于攻击距离 那么不能攻击到的目标，如果优先全局搜索，那么能搜到该目标行走过去 攻击
                
                if (isAI_)
                {
                    if (_distance > sr.CASTING_DISTANCE * 0.1f * sr.SEARCHRANGE * 0.1f)
                    {
                        //加移动，结束
                        if (inst.ObState != ObjectState.Run)
                        {
                            Vector2 _pos_ = Util.GetVector2(_skillmgrtarget.GetReadyBc().CacheTrans.position);
                            //对主角增加额外攻击完点
                            if (inst.ObType == ObjectType.MainCharacter)
                            {
                                _pos_ = Util.GetBetweenPointFromStartVector2D(_skillmgrtarget.GetReadyBc().CacheTrans.position, inst.GetReadyBc().CacheTrans.position, sr.CASTING_DISTANCE * 0.1f * 0.5f);
                            }
                            PlayController.Instance.components.aiMgr.MoveToPt(_pos_.x, _pos_.y);
                        }
                        EnqueueSkillToNextSkill(skillid);

                        return;
                    }
                    else if(!useBtnDir)
                    {
                        
                        moveSkill = true;
                        targetMovePos = Util.GetBetweenPointFromStartVector2D(_skillmgrtarget.GetReadyBc().CacheTrans.position, inst.GetReadyBc().CacheTrans.position, sr.CASTING_DISTANCE * 0.1f * 0.8f);
                    }
                }
                else
                {
                    //编辑器中的技能使用 攻击距离大于优先距离时
                    if (_distance > sr.CASTING_DISTANCE * 0.1f * sr.SEARCHRANGE * 0.1f)
                    {
                        _skillmgrtarget = null;
                        return;
                    }
                    else if (!useBtnDir)
                    {
                        moveSkill = true;
                        targetMovePos = Util.GetBetweenPointFromStartVector2D(_skillmgrtarget.GetReadyBc().CacheTrans.position, inst.GetReadyBc().CacheTrans.position, sr.CASTING_DISTANCE * 0.1f * 0.8f);
                    }
                }

            }

        }


        if (useBtnDir)
        {
            _vuseAttack = btnTargetPos;
            inst.LookAtTargePos(btnTargetPos);
        }
        else if (_skillmgrtarget != null)
        {
            inst.LookAtTargePos(_skillmgrtarget.CacheTrans.position);
            _vuseAttack = Util.GetVector2(_skillmgrtarget.CacheTrans);
        }
        string _wtargetBc = string.Empty;
        if (_skillmgrtarget != null)
        {
            _wtargetBc = _skillmgrtarget.FighterID;
        }
        if (sr.NODMGONUSE == 0)
        {
            targetIDs = SkillProcess.GetDamagedSkillTargetIDs(sr, inst, inst.CacheTrans.position, null, Vector2.zero, _wtargetBc);
        }
        effecttargetIDs = SearchEffectTargets(sr);
        ActionSkill(_skillmgrtarget, _vuseAttack, skillid, sr, effecttargetIDs, si.Skill_CD, si.CasterTime, moveSkill, targetMovePos);

        SendTargetSkill(PlayerManager.characterInfo.fighterId, string.Empty, si_.SkillType, _vuseAttack, skillid, targetIDs, sr.NODMGONUSE == 1, moveSkill, targetMovePos);
        if (_skillmgrtarget != null && isAI_ && targetIDs != null && targetIDs.Count > 0)
        {
            var curAct = PlayController.Instance.components.aiMgr.curAct;
            if (curAct != null && curAct.GetType() == typeof(AIActDoMission))
            {
                AIActDoMission mt = (AIActDoMission)curAct;
                if (mt._curSubAct == null)
                {
                    return;
                }
                if (mt._curSubAct.GetType() == typeof(AIActKillMon))
                {
                    AIActKillMon mk = (AIActKillMon)mt._curSubAct;
                    if (mk._curSubAct == null)
                    {
                        return;
                    }
                    AIActKillTarget mkt = (AIActKillTarget)mk._curSubAct;
                    mkt.ChangeTarget(targetIDs[0]);
                }
            }
        }
    }

    //用于连招 预先将下一个技能存入队列
    private void EnqueueSkillToNextSkill(int trueSkid)
    {
        int _skfirstid = GUIManager.MainGUIPanel.playerskillusec.skillbutton1.skillId;
        int _sksecondid = GUIManager.MainGUIPanel.playerskillusec.skillbutton2.skillId;
        int _skThirdId = GUIManager.MainGUIPanel.playerskillusec.skillbutton3.skillId;
        int _skfourid = GUIManager.MainGUIPanel.playerskillusec.skillbutton4.skillId;
        int _skFiveId = GUIManager.MainGUIPanel.playerskillusec.skillbutton5.skillId;
        int _skSixId = GUIManager.MainGUIPanel.playerskillusec.skillbutton6.skillId;
        int _skuseAngryId = GUIManager.MainGUIPanel.playerskillusec.skillbutton7.skillId;
        if (trueSkid == _skfirstid || trueSkid == _sksecondid || trueSkid == _skThirdId|| trueSkid==_skfourid)
        {
            this.nextSkillToUse = trueSkid;
        }
    }

    public void ActionSkill(BaseController target_, Vector2 targetPos, int skillid, T_base_skill_release sp_, List<string> effecttargetIDs, int skillcd, int skillcasttime, bool moveSkill, Vector2 moveTargetPos)
    {
        preSkillTemplate.sk = sp_;
        preSkillTemplate.IsComboSkill = sp_.NEXTSKILLID > 0;
        preSkillTemplate.CoolDownTime = Time.time + sp_.ACTIONCD * 0.1f;
        preSkillTemplate.LoseComboTime = Time.time + sp_.LOSECOMBTM * 0.1f;
        if (inst.ObType == ObjectType.MainCharacter)
        {
            if (PlayController.Instance != null && SkillCdController.Instance != null)
            {
                int skillpos = GUIManager.MainGUIPanel.playerskillusec.GetSKillPosBySkid(skillid);
                StartSkillCd(skillpos, skillcd, skillcasttime);
            }
        }
        else
        {
            if (inst.ObType == ObjectType.Partner && inst.components.master.ObType == ObjectType.MainCharacter)
            {
                if (PadDataManager._partnerData.IsSkillManual(skillid))
                {
                    if (GUIManager.MainGUIPanel.playerskillusec != null)
                    {
                        int skillpos = GUIManager.MainGUIPanel.playerskillusec.GetSKillPosBySkid(skillid);
                        if (skillpos != 0)
                        {
                            SkillCdController.Instance.InitCDTime(skillpos, skillcd * 0.001f);
                        }
                    }
                }
            }
            _cdGroup[skillid] = Time.realtimeSinceStartup + skillcd * 0.001f;
        }

        if (inst.ObType == ObjectType.MainCharacter || inst.ObType == ObjectType.RemoteCharacter)
        {
            if (inst.readyState == eReadyState.Mount)
            {
                inst.HideMount(false);
            }
        }


        if (moveSkill)
        {

            inst.AnimState.StartShiftAttack(new Vector3(moveTargetPos.x, 0, moveTargetPos.y), 0.1f, null);
        }

        string statename = sp_.STATENAME;
        List<string> statePars = new List<string>();
        if (sp_.STATENAME.Contains(","))
        {
            string[] array_ = sp_.STATENAME.split(",");
            statename = array_[0];
            statePars = new List<string>();
            for(int i=1;i<array_.Length;i++)
            {
                statePars.Add(array_[i]);
            }
         }
        inst.sg.GoToState(statename, AttackStateParam.Allocate(sp_.ATTACK_ACTION, statePars, targetPos, sp_.INTPARAM1, sp_.INTPARAM2));

        if (inst.ObType == ObjectType.MainCharacter || inst.ObType == ObjectType.Partner)
        {
            if (sp_.NODMGONUSE == 1)
            {
                SkillProcess.StartSkillDamageProcess(inst, target_, skillid, sp_);
            }
        }
        //如果目标处于防御状态 停止防御状态
        if (target_ != null && target_.IsShield())
        {
            target_.OnShieldStateExit();
        }
        //播放特效
        SkillManager.PlaySkillEffect(
            inst,
            skillid,
            sp_.ATTACK_EFFECT,
            target_,new Vector3(targetPos.x, 0, targetPos.y), effecttargetIDs);


        if (inst.ObType == ObjectType.MainCharacter || inst.ObType == ObjectType.Boss || inst.ObType == ObjectType.Cream)
        {
            SkillManager.PlaySkillScreenEffect(sp_);
        }
    }
    public void SendTargetSkill(string attID_, string extData_, int posType_, Vector2 targetpos, int skid_, List<string> targetsID_,bool nodmg,bool moveSkill,Vector2 moveTargetsPos)
    {
        int wTargetPosX = 0;
        int wTargetPosY = 0;
        wTargetPosX = (int)(targetpos.x * Astar.Scale);
        wTargetPosY = (int)(targetpos.y * Astar.Scale);


        int moveTargetPosX = (int)(moveTargetsPos.x * Astar.Scale);
        int moveTargetPosY = (int)(moveTargetsPos.y * Astar.Scale);
        CServicesBattle.SendReleaseSkill(attID_, extData_, posType_, wTargetPosX, wTargetPosY, skid_, targetsID_, nodmg,moveSkill,moveTargetPosX,moveTargetPosY);

    }


    private BaseController SearchRangeTarget(float range, int targetAllianceType)
    {
        BaseController nearTarget = SkillProcess.GetTargetInRange(inst, range, 120, targetAllianceType);
        float howNear = 0;
        if (nearTarget == null)
        {
            foreach (var wTargetBc_ in PlayerManager.Instance.Recipients.Values)
            {
                if (!wTargetBc_.IsValid() || wTargetBc_.IsLeaveHide)
                    continue;
                if (wTargetBc_.is_collect)
                    continue;
                if (GameManager.Cutscenemgr.IsMonsterWUdi(wTargetBc_.FighterID))
                    continue;
                if (!SkillProcess.CheckTargetAllianceMatch(inst, wTargetBc_, targetAllianceType))
                    continue;


                float dis = Util.Get2DDistance(inst.CacheTrans.position, wTargetBc_.CacheTrans.position);
                if (dis > range)
                    continue;

                if (nearTarget != null)
                {
                    if (dis < howNear)
                    {
                        howNear = dis;
                        nearTarget = wTargetBc_;
                    }
                }
                else
                {
                    nearTarget = wTargetBc_;
                    howNear = dis;
                }
            }
        }
        if (nearTarget != null)
        {
            if (nearTarget.ObType == ObjectType.RemoteCharacter)
            {
                if (nearTarget.components.attr.RemotePlayerInfo.level < 40)
                {
                    nearTarget = null;
                    UIToolTipManager.Instance.ShowPopTipMessage("对方未达到50级，不能PK!", PopTipMsgType.SYSMSG_TYPE_MSGBOX, 0);
                    PlayerManager.Instance.RemoveSelectRoot();
                }
            }
        }
        else
        {
            PlayerManager.Instance.RemoveSelectRoot();
        }
        return nearTarget;
    }

    public Vector2 GetTargetPosInRange(float range, int targetAllianceType)
    {
        BaseController nearTarget = SearchRangeTarget(range, targetAllianceType);
        if (nearTarget == null)
        {
            return Util.GetVector2(inst.CacheTrans.position + inst.CacheTrans.forward * 1);
        }
        else
        {
            return Util.GetVector2(nearTarget.CacheTrans.position);
        }


    }


    public List<string> SearchEffectTargets(T_base_skill_release sr)
    {
        List<string> searchTargets = new List<string>();

        if (sr.EFFECTTARGETTYPE == (int)eSkillEffectType.SKILL_EFFECT_TARGET_SELF)
        {
            return searchTargets;
        }

        foreach (var wTargetBc_ in PlayerManager.Instance.Recipients.Values)
        {
            if (!wTargetBc_.IsValid() || wTargetBc_.IsLeaveHide)
                continue;
            if (wTargetBc_.is_collect)
                continue;
            if (!SkillProcess.CheckTargetAllianceMatch(inst, wTargetBc_, sr.TARGETALLIANCE))
                continue;
            switch (sr.EFFECTTARGETTYPE)
            {
                case (int)eSkillEffectType.SKILL_EFFECT_TARGET_SELF:
                    break;
                case (int)eSkillEffectType.SKILL_EFFECT_TARGET_GIVEN_RANGE:
                    if (MovementUtility.WithinSight(inst.CacheTrans, sr.EFFECTTARGETPARAM1 * 0.1f, sr.EFFECTTARGETPARAM2 * 0.1f, wTargetBc_.CacheTrans))
                    {
                        searchTargets.Add(wTargetBc_.FighterID);
                    }
                    break;
            }
        }

        return searchTargets;
    }



    /// <summary>
    /// 切换附近的玩家
    /// </summary>
    public BaseController SwitchPlayer()
    {

        Dictionary<string, RemotePlayerController> tempWno = RemotePlayerManager.Instance.RemotePlayerControllers;
        List<string> wids = new List<string>(tempWno.Keys);
        for (int i = 0; i < tempWno.Count; ++i)
        {
            var wTargetBc_ = tempWno[wids[i]];
           
            if (!wTargetBc_.IsValid())
                continue;
            if (wTargetBc_.is_collect)
                continue;
            if (lastSwitchType != ObjectType.RemoteCharacter)
            {
                SwichRecord.Clear();
                lastSwitchType = ObjectType.RemoteCharacter;
                _skillmgrtarget = null;
            }
            if (wTargetBc_.ObType != ObjectType.RemoteCharacter)
                continue;
            if (!SkillProcess.CheckTargetAllianceMatch(inst, wTargetBc_, 1))
                continue;

            float distanceTemp = Math.Abs(Vector2.Distance(new Vector2(inst.MainObject.transform.position.x, inst.MainObject.transform.position.z),
                new Vector2(wTargetBc_.MainObject.transform.position.x, wTargetBc_.MainObject.transform.position.z)));

            if (distanceTemp < MaxDistance)
            {
                if (SwichRecord.ContainsKey(wTargetBc_.FighterID) && SwichRecord[wTargetBc_.FighterID])
                {
                    // 已选中过，寻找下一个

                    if (i == (tempWno.Count - 1))
                    {
                        // 已无目标可锁定
                        SwichRecord.Clear();
                        return null;
                    }
                }
                else
                {
                    SwichRecord[wTargetBc_.FighterID] = true;
                    return wTargetBc_;
                }
            }
        }
        return null;
    }


    /// <summary>
    /// 切换附近的伙伴
    /// </summary>
    public BaseController SwitchPartner()
    {
        Dictionary<string, PartnerController> tempWno = PartnerManager.Instance.PartnerControllers;
        List<string> wids = new List<string>(tempWno.Keys);
        for (int i = 0; i < tempWno.Count; ++i)
        {
            var wTargetBc_ = tempWno[wids[i]];
            if (!wTargetBc_.IsValid())
                continue;
            if (wTargetBc_.ObType != ObjectType.Partner)
                continue;
            if (!SkillProcess.CheckTargetAllianceMatch(inst, wTargetBc_, 1))
                continue;
            // Only an enemy partner starts a partner round; the player's own partner leaves the
            // monster round going.
            if (lastSwitchType != ObjectType.Partner)
            {
                SwichRecord.Clear();
                lastSwitchType = ObjectType.Partner;
                _skillmgrtarget = null;
            }

            float _distancetemp = Math.Abs(Vector2.Distance(new Vector2(inst.MainObject.transform.position.x, inst.MainObject.transform.position.z),
                new Vector2(wTargetBc_.MainObject.transform.position.x, wTargetBc_.MainObject.transform.position.z)));

            if (_distancetemp < MaxDistance)
            {
                if (SwichRecord.ContainsKey(wTargetBc_.FighterID) && SwichRecord[wTargetBc_.FighterID])
                {
                    // 已选中过，寻找下一个

                    if (i == (tempWno.Count - 1))
                    {
                        // 已无目标可锁定
                        SwichRecord.Clear();
                        return null;
                    }
                }
                else
                {
                    SwichRecord[wTargetBc_.FighterID] = true;
                    return wTargetBc_;
                }
            }
        }
        return null;
    }

    public void ClickEnemy(BaseController bc)
    {
        var monBc = bc as MonsterController;
        if(monBc._info!=null && LoadConfigManager.SceneMonsterContainer.dict.ContainsKey(monBc.SceneMonsterId.ToString()))
        {
            var monInfo = LoadConfigManager.SceneMonsterContainer.dict[monBc.SceneMonsterId.ToString()];
            if (monInfo.MONSTER_TYPE == (int)eMonsterType.Monster_Gather)
            {
                List<int> _id_list = PadDataManager._missionData.GetHaveCollectTask();
                bool _is_action_task = GUIManager.MainGUIPanel.IsCollectMissionDone;
                if ((_id_list.Count == 0 || !_id_list.Contains(monInfo.SCENE_MONSTER_ID)) && monInfo.SCENE_MONSTER_ID != 26015)
                {
                    return;
                }
                if (_is_action_task)
                {
                    Vector3 pos_ = APP.GetRealGamePos(bc.CacheTrans.position);
                    int itemId_ = 0;
                    if (monInfo.BASE_REWARD_INFO.Split(new char[] { ',' }).Length > 2)
                    {
                        itemId_ = monInfo.BASE_REWARD_INFO.Split(new char[] { ',' })[1].ToInt();
                    }
                    if (PlayController.Instance.IsInRange(pos_, (int)Const.MOVESTOP_DISTANCE))
                    {
                        if (PlayerManager.characterInfo.map_id == 32)
                        {
                            // 开始采集
                            CServicesTask.SendStartGather(bc.FighterID, itemId_);
                        }
                        else
                        {
                            PadDataManager._missionData.StartGather(itemId_, monInfo.SCENE_MONSTER_ID);
                        }
                        GUIManager.MainGUIPanel.CurSelFightID = bc.FighterID;
                        GUIManager.MainGUIPanel.CurItemID = itemId_;
                        GUIManager.MainGUIPanel.CurColMonID = monInfo.SCENE_MONSTER_ID;
                    }
                    else
                    {
                        MoveToGather(bc, pos_, itemId_, monInfo.SCENE_MONSTER_ID);
                    }
                }
                return;
            }
        }
        
        StartLockEnemyAI(bc);
    }
    public void MoveToGather(BaseController bc, Vector3 v,int ItemID,int monid)
    {
        AIActGatherMoveTo act_ = new AIActGatherMoveTo(bc.FighterID, v.x / Astar.Scale, v.z / Astar.Scale,ItemID,monid);
        bc.DieAction = inst.components.aiMgr.stop;
        _switchTarget = bc;
        PlayController.Instance.components.aiMgr.doAct(act_);
    }

    Vector3 GetNearPos(T_base_scene_monster sm_)
    {
        string[] PositionFormet = sm_.POS.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
        string[] PositionArray;
        PositionArray = sm_.POS_ARR.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);

        Vector3 position1 = Vector3.zero, position2 = Vector3.zero;



        if (PositionFormet.Length >= 2)
        {
            position1 = PlayController.Instance.GetNearPos(PositionFormet);
        }
        if (PositionArray.Length >= 2)
        {
            position2 = PlayController.Instance.GetNearPos(PositionArray);
        }
        float dis1 = 0;
        float dis2 = 0;
        if (position1 != Vector3.zero)
        {
            dis1 = Math.Abs(Vector3.Distance(PlayController.Instance.MainObject.transform.position, APP.GetGamePos(position1)));
        }
        if (position2 != Vector3.zero)
        {
            dis2 = Math.Abs(Vector3.Distance(PlayController.Instance.MainObject.transform.position, APP.GetGamePos(position2)));
        }
        Vector3 res = Vector3.zero;
        if (dis1 != 0 && dis2 != 0)
        {
            res = dis1 < dis2 ? position1 : position2;
        }
        else
        {
            if (dis1 != 0)
            {
                return position1;
            }
            else if (dis2 != 0)
            {
                return position2;
            }
        }
        return res;

    }

    /// <summary>
    /// 切换附近的怪物
    /// </summary>
    public void SwitchEnemy(ObjectType enemyType)
    {
        BaseController wTarget_ = null;

        if (enemyType == ObjectType.RemoteCharacter)
        {
            wTarget_ = this.SwitchPlayer();
        }

        if (!wTarget_ && (enemyType == ObjectType.RemoteCharacter || enemyType == ObjectType.Partner))
        {
            wTarget_ = SwitchPartner();
        }

        if (!wTarget_)
        {

            Dictionary<string, MonsterController> tempWno = MonsterManager.Instance.MonsterControllers;
            List<string> wids = new List<string>(tempWno.Keys);
            for (int i = 0; i < tempWno.Count; ++i)
            {
                var wTargetBc_ = tempWno[wids[i]];

                if (!wTargetBc_.IsValid())
                    continue;


                if (lastSwitchType != enemyType)
                {
                    SwichRecord.Clear();
                    lastSwitchType = enemyType;
                    _skillmgrtarget = null;
                }

                if (wTargetBc_.ObType != ObjectType.Monster && wTargetBc_.ObType != ObjectType.Boss && wTargetBc_.ObType != ObjectType.Cream)
                    continue;
                if (wTargetBc_.is_collect)
                    continue;
                if (wTargetBc_.IsCutsceneHide || wTargetBc_.IsLeaveHide)
                    continue;
                if (!SkillProcess.CheckTargetAllianceMatch(inst, wTargetBc_, 1))
                    continue;

                float distanceTemp = Math.Abs(Vector2.Distance(new Vector2(inst.MainObject.transform.position.x, inst.MainObject.transform.position.z),
                    new Vector2(wTargetBc_.MainObject.transform.position.x, wTargetBc_.MainObject.transform.position.z)));

                if (distanceTemp < MaxDistance)
                {
                    if (SwichRecord.ContainsKey(wTargetBc_.FighterID) && SwichRecord[wTargetBc_.FighterID])
                    {
                        // 已选中过，寻找下一个

                        if (i == (tempWno.Count - 1))
                        {
                            // 已无目标可锁定
                            SwichRecord.Clear();
                            wTarget_ = wTargetBc_;
                        }
                    }
                    else
                    {
                        wTarget_ = wTargetBc_;
                        SwichRecord[wTargetBc_.FighterID] = true;
                        break;
                    }
                }
            }
        }
        if (wTarget_)
        {
            StartLockEnemyAI(wTarget_);
        }
        else
        {
            SwichRecord.Clear();
            _switchTarget = null;
        }

        if (wTarget_ == null)
        {   
            UIToolTipManager.Instance.ShowPopTipMessage("附近无该类型的敌人", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }

        if (wTarget_ != null)
        {
            if (wTarget_.ObType == ObjectType.RemoteCharacter)
            {
                if (wTarget_.components.attr.RemotePlayerInfo.level < 40u)
                {
                    wTarget_ = null;
                    StopLockEnemyAI();
                    UIToolTipManager.Instance.ShowPopTipMessage("对方未达到50级，不能PK!", PopTipMsgType.SYSMSG_TYPE_MSGBOX, 0);
                }
            }
        }




    }



    public void StartLockEnemyAI(BaseController enemy)
    {
        StopLockEnemyAI();

        AIActKillTarget act_ = new AIActKillTarget(enemy.FighterID, false, true);
        enemy.DieAction = inst.components.aiMgr.stop;
        _switchTarget = enemy;
        inst.components.aiMgr.doAct(act_);
        PlayerManager.Instance.AddSelectRoot(enemy);
    }

    public void StopLockEnemyAI()
    {
        if (inst.components.aiMgr.running)
            inst.components.aiMgr.stop();

        if (_skillmgrtarget != null && _skillmgrtarget.DieAction != null)
        {
            _skillmgrtarget.DieAction = null;
        }
        if (_switchTarget != null && _switchTarget.DieAction != null)
        {
            _switchTarget.DieAction = null;
        }
    }

    #region 技能CD处理
    public void StartSkillCd(int skillpos, int skillcd, int actioncd)
    {
        // 本体技能的CD，用于本体技能控制的冷却UI表现
        if (inst.ObType == ObjectType.MainCharacter)
        {
            if (GUIManager.MainGUIPanel.playerskillusec != null)
            {
                if (skillpos != 0)
                {
                    SkillCdController.Instance.InitCDTime(skillpos, skillcd * 0.001f);
                }
            }
        }
        // 技能CD直接存储
            _cdGroup[skillpos] = Time.realtimeSinceStartup + skillcd * 0.001f;
    }

    public bool CheckCD(int skillpos, bool onuseskill = false)
    {
        //检查公共cd
        if (preSkillTemplate.sk != null && preSkillTemplate.CoolDownTime > Time.time)
        {
            if (PlayController.Instance.components.aiMgr != null && PlayController.Instance.components.aiMgr.running == false && skillpos != 0)
            {
                UIToolTipManager.Instance.ShowPopTipMessage("当前状态不能使用技能！", PopTipMsgType.SYSMSG_TYPE_RB1, 0);
            }
            return true;
        }

        //检查技能cd
        if (_cdGroup.ContainsKey(skillpos))
        {
            if (_cdGroup[skillpos] > Time.realtimeSinceStartup)
            {
                return true;
            }
        }
        return false;
    }
    #endregion

    #region // 释放技能

    public void HandleUseSkill(BaseController target_, Vector2 targetPos, T_base_skill_release sp_, T_base_zd_skill zds_, List<string> targetsIds, bool moveskill,Vector2 targetMovePos)
    {

        int skillid = 0;
        int skillcd = 0;
        int skillcasttime = 0;

        if (zds_ != null)
        {
            skillid = zds_.SKILL_ID;
            skillcd = zds_.SKILL_CD;
            skillcasttime = zds_.CASTER_TIME;
        }

        if (inst.ObType != ObjectType.MainCharacter)
        {
            ActionSkill(target_, targetPos, skillid, sp_, targetsIds, skillcd, skillcasttime, moveskill, targetMovePos);
        }

    }


    public void HandleMonsterUseSkill(BaseController target_, Vector2 targetPos, T_base_skill_release sp_, T_base_monster_skill mons_, List<string> targetsIds, bool moveskill, Vector2 targetMovePos)
    {
        if (sp_ == null)
        {
            Debug.LogError("HandleMonsterUseSkill is null");
            return;
        }
        int skillid = 0;
        int skillcd = 0;
        int skillcasttime = 0;

        if (mons_ != null)
        {
            skillid = mons_.SKILL_ID;
            skillcd = mons_.SKILL_CD;
            skillcasttime = 1;
        }

        if (inst.ObType != ObjectType.MainCharacter)
        {
            ActionSkill(target_, targetPos, skillid, sp_, targetsIds, skillcd, skillcasttime, moveskill, targetMovePos);
        }

    }

    #endregion

    public void ClearSkillCacheInfo()
    {
        if( preSkillTemplate != null ) preSkillTemplate.Clear();
		this.nextSkillToUse = 0;
    }

	/// <summary>
	/// 检查当前能否释放技能
	/// </summary>
	/// <param name="isNormalSk">是否是普通技能</param>
	public bool CheckSkillCanSelectToUse(bool isNormalSk)
    {
        if (!isNormalSk && inst.components.buffmgr.ContainsSkillBuffType(eSkillBuffType.SKILL_BUFF_TYPE_16)
            || inst.components.buffmgr.ContainsSkillBuffType(eSkillBuffType.SKILL_BUFF_TYPE_26))
        {
            return false;
        }

        return true;
    }

    public class PreSkill
    {
        public int skillCombo = 1;
        public T_base_skill_release sk = null;
        public bool IsComboSkill;
        public float CoolDownTime;
        public float LoseComboTime;

        /// <summary>
        /// 清理技能连技相关信息
        /// </summary>
        public void Clear()
        {
            sk = null;
            skillCombo = 1;
            IsComboSkill = false;
            CoolDownTime = 0;
            LoseComboTime = 0;
        }
    }
}
