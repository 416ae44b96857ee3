/*
 * Runs an on-screen skill pad of nine SkillBtnContainer slots. Slot 0 is the basic attack, slots
 * 1–4 are normal skills, slots 5–7 are the JiJia-mode skills and slot 8 is the partner skill.
 * Server slot data from UpdateSkillPos and PutOnSkillPos is kept in ListSkillPosData, and each
 * skill reaches its button through AddSkill, then ChangeSkill, then InitialSkillBtn, which lock or
 * unlock the button along the way. Press, move and up listeners registered in Awake show warning
 * areas and track a target point per slot, then hand the skill to the skill manager on release.
 * ChangeSkillPadToJiJia and ChangeSkillPadToNormal swap the visible buttons, the basic attack and
 * autoFightSkilList, and isArmorState keeps each switch from running twice in a row.
 */
using System;
using Mogo.Util;
using UnityEngine;
using System.Collections.Generic;
using com.game.data;


public class PlayerSkillUseController : MonoBehaviour {
    public GameObject switchTargetBtn;
    /// <summary>
    /// Unlock levels that LockSkill writes into the lock label of slots 1 to 4. For example, a
    /// locked slot 2 reads "7级解锁" and a locked slot 4 reads "30级解锁".
    /// </summary>
    public const int SkillPosLv1 = 3;
    public const int SkillPosLv2 = 7;
    public const int SkillPosLv3 = 16;
    public const int SkillPosLv4 = 30;
    //普攻
    public SkillBtnContainer skillbutton0;
    //技能按钮
    public SkillBtnContainer skillbutton1;
    /// <summary>
    /// Slots 1–4 are toggled together by EnableNormalSkillBtn and locked together by
    /// LockAllSkillBtns and InitLockNormalSkillBtns.
    /// </summary>
    public SkillBtnContainer skillbutton2;
    public SkillBtnContainer skillbutton3;
    public SkillBtnContainer skillbutton4;
    /// <summary>
    /// Slots 5–7 are placed and shown by EnableJiJiaSkillBtn. Slot 8 is filled with isPet set, so
    /// its icon takes the "_r" suffix, and its release goes through the partner's skill manager.
    /// </summary>
    public SkillBtnContainer skillbutton5;
    public SkillBtnContainer skillbutton6;
    public SkillBtnContainer skillbutton7;
    public SkillBtnContainer skillbutton8;


    protected static UInt32 TYPE_NORMAL_SKILL = 1;
    protected static UInt32 TYPE_BOOK_SKILL = 2;
    protected static UInt32 TYPE_CLOAK_SKILL = 3;
    protected static UInt32 TYPE_FLY_SKILL = 4;
    protected static UInt32 TYPE_ITEM = 5;

    /// <summary>
    /// Indexed by slot number 1–8 and never by 0, because the basic attack shows no area. Pressed
    /// writes both arrays, Move overwrites the target point, and Up reads the target point, so a
    /// slot's values live only from one press to its release.
    /// </summary>
    private int[] warningTypes = new int[9];
    private Vector2[] targetPoses = new Vector2[9];

    /// <summary>
    /// Fill value kept in the 0–1 range. It is written by UpdateJijiaMakeUpSliderInNormalState
    /// while isBtnArmorState is false, and by UpdateJiJiaMakeUpSliderInJiJiaState while it is true.
    /// </summary>
    public UISlider jiJiaMakeUpSlider;
    public UIButton ArmorBtn;//着甲按钮

    public List<SkillCoolDownCom> skills;

    //普攻 上一次触碰结束时间，用于判断显示选区
    private float normalskillbtnpresstime;
    //普攻 无操作持续时间
    private float normalshowWarningtimetick = 0.1f;
    //普攻 按下开始计时
    private UInt32 noremalAttackTimerId;
    //普攻 按下开始计时
    private UInt32 showNormalWarningTimerId;

    /// <summary>
    /// Local copy of the server's slot assignments. UpdateSkillPos rebuilds it from scratch, and
    /// PutOnSkillPos replaces the entry at a Pos with a different skill before appending the new
    /// entry. Every lookup below scans it linearly and takes the first match.
    /// </summary>
    public List<Com.Message.obretix_wwSkillPosMsg> ListSkillPosData  = new List<Com.Message.obretix_wwSkillPosMsg>();

    public int TargetID;
    public int Pos;
    public int Type;


    /// <summary>
    /// isArmorState is true while the pad is in JiJia mode. It makes the two mode switches return
    /// early on repeat calls and keeps UpdateSkillPos from overwriting the mode's basic attack.
    /// isBtnArmorState decides which of the two slider updaters is allowed to write.
    /// </summary>
    public bool isArmorState = false;
    public bool isBtnArmorState = false;
    private bool isNormalAttackArea = false;

    /// <summary>
    /// Filled from GetFightArmor when JiJia mode starts and again in the ShowArmorShowEff timer. A
    /// value of 0 sends ChangeSkillPadToJiJia down the MscollectionContainer branch instead of the
    /// FashionContainer branch.
    /// </summary>
    public int NowWearArmorID = 0;


    /// <summary>
    /// The same list object is cleared and refilled in place: buttons 1–4 normally, and 5–7 in
    /// JiJia mode. Any holder of this reference sees the switch without being told.
    /// </summary>
    public List<SkillBtnContainer> autoFightSkilList;

    /*机甲模式下的量*/
    public float JiJiaTotalTime = 25f;
    /// <summary>
    /// Seconds left in JiJia mode. It starts at JiJiaTotalTime and drops by 1 on each tick of the
    /// loop started in ChangeSkillPadToJiJia.
    /// </summary>
    private float leftArmorTime = 0;

    /// <summary>
    /// Slot 0's attack id and its base id, saved on entering JiJia mode so ChangeSkillPadToNormal
    /// can put the attack back and rebuild its "sk_{base}" icon name.
    /// </summary>
    private int OldNormalAttackSkillID = 0;
    private int OldNormalAttackBaseSkillID = 0;

    public GameObject ArmorCanUseEffect;//可点击特效
    public UISpriteAnimation ArmorCanUseEffectAnim;
    public GameObject ArmorShowEffect;//点击后遮罩
    public UISpriteAnimation ArmorShowEffectAnim;
    public TextureManager ArmorShowEffectName;//着装名称
    
    public UISprite ArmorBtnSprite;

    public UISprite NormalAttackBg;

    /// <summary>
    /// Local positions for skillbutton5–7, chosen by EnableJiJiaSkillBtn from how many JiJia skills
    /// are shown (1, 2 or 3).
    /// </summary>
    private Vector3 skillskillbutton5PosWhenCount1 = new Vector3(-202f, 199f, 0f);

    private Vector3 skillskillbutton5PosWhenCount2 = new Vector3(-244f, 116f, 0f);
    private Vector3 skillskillbutton6PosWhenCount2 = new Vector3(-153f, 244f, 0f);

    private Vector3 skillskillbutton5PosWhenCount3 = new Vector3(-244f, 64f, 0f);
    private Vector3 skillskillbutton6PosWhenCount3 = new Vector3(-202f, 199f, 0f);
    private Vector3 skillskillbutton7PosWhenCount3 = new Vector3(-79f, 249f, 0f);

    #region 初始化

    /// <summary>
    /// 国庆gm模式
    /// </summary>
    public GameObject GM;

    /// <summary>
    /// 锁定所有技能
    /// </summary>
    public void LockAllSkillBtns()
    {
        // Only slots 1–4 are locked here. The basic attack, the JiJia slots and the partner slot
        // keep their state.
        LockSkill(skillbutton1);
        LockSkill(skillbutton2);
        LockSkill(skillbutton3);
        LockSkill(skillbutton4);
    }

    #region 锁定技能

    /// <summary>
    /// 添加技能，将对应位置的旧技能icon取代
    /// </summary>
    /// <param name="si"></param>
    /// <param name="pos"></param>
    public void AddSkill(skillsInfo si_, int pos = 1, bool isPartnerSkill = false)
    {
        // A skill counts as the basic attack when its skid equals 100 times the player's carr and
        // its Career matches. For example, with carr 3, skid 300 goes straight into slot 0
        // whatever pos says. That path skips ChangeSkill, so it does no unlocking and ignores the
        // flying state. A null si_ never takes this path.
        if (si_ != null && si_.skid == 100 * PlayerManager.characterInfo.carr && si_.Career == PlayerManager.characterInfo.carr)
        {
            skillbutton0.skillId = (int)si_.skid;
            if (!isPartnerSkill)
            {
                skillbutton0.IconName = String.Format("sk_{0}", si_.baseSkID);
            }else{
                skillbutton0.IconName = String.Format("sk_{0}_r", si_.baseSkID);
            }
            InitialSkillBtn(skillbutton0);
            return;
        }

        // Every other skill, and also null, goes to the slot named by pos. skillPos is set before
        // ChangeSkill, because LockSkill and UnlockSkill read it. Only slot 8 passes isPet. A pos
        // outside 0–8 is ignored.
        switch (pos)
        {
            case 0:
                skillbutton0.skillPos = pos;
                ChangeSkill(skillbutton0, si_, false);
                break;
            case 1:
                skillbutton1.skillPos = pos;
                ChangeSkill(skillbutton1, si_, false);
                break;
            case 2:
                skillbutton2.skillPos = pos;
                ChangeSkill(skillbutton2, si_, false);
                break;
            case 3:
                skillbutton3.skillPos = pos;
                ChangeSkill(skillbutton3, si_, false);
                break;
            case 4:
                skillbutton4.skillPos = pos;
                ChangeSkill(skillbutton4, si_, false);
                break;
            case 5:
                skillbutton5.skillPos = pos;
                ChangeSkill(skillbutton5, si_, false);
                break;
            case 6:
                skillbutton6.skillPos = pos;
                ChangeSkill(skillbutton6, si_, false);
                break;
            case 7:
                skillbutton7.skillPos = pos;
                ChangeSkill(skillbutton7, si_, false);
                break;
            case 8:
                skillbutton8.skillPos = pos;
                ChangeSkill(skillbutton8, si_, true);
                break;
            default:
                break;
        }
    }

    public int GetSKillPosBySkid(int skillid)
    {
        // Returns the Pos of the first server entry for this exact skill id. If there is none, it
        // falls back to whatever the buttons currently hold.
        for (int i = 0; i < ListSkillPosData.Count; ++i)
        {
            if (ListSkillPosData[i].TargetID == skillid)
                return ListSkillPosData[i].Pos;
        }
        return GetSkillPosByCheckSkBtnSkId(skillid);
    }

    public int GetSkillPosByCheckSkBtnSkId(int skillid)
    {
        // Buttons are checked from 0 to 8 and the first one holding the id wins. A result of 0
        // comes both from slot 0 and from a failed search.
        if (skillbutton0.skillId == skillid)
            return skillbutton0.skillPos;
        if (skillbutton1.skillId == skillid)
            return skillbutton1.skillPos;
        if (skillbutton2.skillId == skillid)
            return skillbutton2.skillPos;
        if (skillbutton3.skillId == skillid)
            return skillbutton3.skillPos;
        if (skillbutton4.skillId == skillid)
            return skillbutton4.skillPos;
        if (skillbutton5.skillId == skillid)
            return skillbutton5.skillPos;
        if (skillbutton6.skillId == skillid)
            return skillbutton6.skillPos;
        if (skillbutton7.skillId == skillid)
            return skillbutton7.skillPos;
        if (skillbutton8.skillId == skillid)
            return skillbutton8.skillPos;

        return 0;
    }

    public void ReflashListSkillPosData(int SkillID)
    {

        // Walks the list backwards looking for a different skill id with the same base skill, for
        // example another level of the same skill. It asks the server to put SkillID into that
        // entry's Pos with that entry's Type. Only the first match is sent, and the local list is
        // left unchanged here.
        for (int i =  ListSkillPosData.Count - 1; i >= 0; --i)
        {
            if (ListSkillPosData[i].TargetID != SkillID
                && PadDataManager._skillData.GetBaseSkillIDBySkillId(ListSkillPosData[i].TargetID) == PadDataManager._skillData.GetBaseSkillIDBySkillId(SkillID))
            { 
                CServicesSkill.SendPutOnSkillPos(ListSkillPosData[i].Pos, SkillID, ListSkillPosData[i].Type);
                break;
            }
        }
    }

    public void UpdateSkillPos(Com.Message.obretix_wwS_GET_SKILL_POS_DATA msg_)
    {
        // The basic attack is reloaded only outside JiJia mode, so the mode's own attack in slot 0
        // survives a slot refresh.
        if (!isArmorState)
        {
            skillsInfo skAtt = PlayerManager.Instance.GetNormalAttInfo();
            if (skAtt != null)
                AddSkill(skAtt);//加载普通攻击技能
        }

        // The order is clear, lock slots 1–4, then re-add. Any of slots 1–4 that the message does
        // not mention stays locked and shows its unlock level.
        ListSkillPosData.Clear();

        GUIManager.MainGUIPanel.playerskillusec.LockAllSkillBtns();//进入游戏默认全部技能都锁定，然后根据当前技能锁定情况更新状态

        for (int i = 0; i < msg_.PosMsg.Count; ++i)
        {
            ListSkillPosData.Add(msg_.PosMsg[i]);
            // The entry's Pos goes into SetSkillPos's second parameter, which AddSkill then uses
            // as the slot number.
            SetSkillPos(msg_.PosMsg[i].TargetID, msg_.PosMsg[i].Pos);
        }

        if (GUIManager._Pad_Skill != null)
        {
            GUIManager._Pad_Skill.initSkillReplaceItemsInfoShow();
        }
    }

    public void SetSkillPos(int skillID_, int skillType_)
    {
        // Positions from EPOS_SF to EPOS_GD, both included, have no button on this pad and are
        // ignored.
        if (skillType_ >= (int)Common.ClientConfig.EPosDefine.EPOS_SF && skillType_ <= (int)Common.ClientConfig.EPosDefine.EPOS_GD)//先跳过圣魂、珠宝、光刃
        {
            return;
        }

        skillsInfo si = null;
        // A skill id missing from _dicALlSkills clears the slot through AddSkill(null, ...), and
        // clearing ends up locking it.
        if (PadDataManager._skillData._dicALlSkills.TryGetValue(skillID_, out si))
        {
            AddSkill(si, skillType_);
        }
        else
        {
            AddSkill(null, skillType_);
        }
    }

    public int GetExperSkillPos(int pos)
    {
        // Returns the SKILL_ID of the first ZdSkillContainer row whose SKILL_TYPE equals pos, with
        // CAMP_LEVEL 0, SKILL_LEVEL 1 and the player's career. It returns 0 when no row matches.
        foreach (var item in LoadConfigManager.ZdSkillContainer.list)
        {
            if (item.SKILL_TYPE == pos && item.CAMP_LEVEL == 0 && item.SKILL_LEVEL == 1 && PlayerManager.characterInfo.carr == item.CAREER)
            {
                return item.SKILL_ID;
            }
        }
        return 0;
    }

    public void PutOnSkillPos(Com.Message.obretix_wwS_PUT_ON_SKILL_POS msg_)
    {
        foreach (var item in msg_.PosMsg)
        {
            // For each incoming entry, at most one old entry is removed: the one sitting at the
            // same Pos with a different skill. The new entry is then appended.
            for (int i = ListSkillPosData.Count - 1; i >= 0; --i)
            {
                if (ListSkillPosData[i].TargetID != item.TargetID && ListSkillPosData[i].Pos == item.Pos)//替换技能
                {
                    ListSkillPosData.RemoveAt(i);
                    break;
                }
            }
            ListSkillPosData.Add(item);

            List<skillsInfo> ListTempSkillInfo = null;

            // The buttons change only when the skill's base id is in _dicBookALlSkills. Otherwise
            // just ListSkillPosData is updated.
            int baseSkillID = PadDataManager._skillData.GetBaseSkillIDBySkillId(item.TargetID);
            if(PadDataManager._skillData._dicBookALlSkills.ContainsKey(baseSkillID))
            {
                PadDataManager._skillData._dicBookALlSkills.TryGetValue(baseSkillID, out ListTempSkillInfo);
            }

            if (ListTempSkillInfo != null)
            {//技能图片显示
                if (GUIManager._Pad_Skill != null)
                {
                    GUIManager._Pad_Skill.ReflashSkillSlotsShow(baseSkillID, item.Pos);
                }

                // The level list is treated as 1-based. For example, a skill at level 3 reads
                // ListTempSkillInfo[2].
                AddSkill(ListTempSkillInfo[PadDataManager._skillData.GetSkillLevelBySkillId(item.TargetID) - 1], item.Pos);
            }
        }

        if (GUIManager._Pad_Skill != null)
        {
            // Runs once, after every entry in the message has been applied.
            GUIManager._Pad_Skill.SwapSkillRepalaceData();
        }
    }

    public int GetSkillSlotsIDByPos(int pos)
    {
        // Returns the skill id of the first entry at pos, or 0 when no entry uses that pos.
        for (int i = 0; i < ListSkillPosData.Count; ++i)
        {
            if (ListSkillPosData[i].Pos == pos)
                return ListSkillPosData[i].TargetID;
        }
        return 0;
    }

    public Com.Message.obretix_wwSkillPosMsg GetSkillPosMsg(int skillId_ , int pos_)
    {
        // Returns the entry occupying pos_ with a different skill, which is the same test
        // PutOnSkillPos uses for replacement. It returns null when the slot is empty or already
        // holds skillId_.
        Com.Message.obretix_wwSkillPosMsg retTempMsg = null;

        foreach (var item in ListSkillPosData)
        {
            if (item.TargetID != skillId_ && item.Pos == pos_)
            {
                retTempMsg = item;
                break;
            }
        }

        return retTempMsg;
    }

    /// <summary>
    /// 更换按钮上的图标，并解锁技能
    /// </summary>
    /// <param name="skillcontainer"></param>
    /// <param name="si_"></param>
    private void ChangeSkill(SkillBtnContainer skillcontainer, skillsInfo si_ , bool isPet)
    {
        #region 变更条件
        // A flying button ignores every change, including being cleared.
        if (skillcontainer.isFlying)
        {
            return;
        }
        #endregion

        // A null skill always drops SI. If the slot already has no id, it stops there. Otherwise
        // the icon is hidden, the id, icon name and label are emptied, and LockSkill runs.
        if (si_ == null)
        {
            skillcontainer.SI = null;
            if (skillcontainer.skillId == 0)
                return;
            skillcontainer.skillicon.enabled = false;
            skillcontainer.skillId = 0;
            skillcontainer.IconName = string.Empty;
            skillcontainer.locklable.text = string.Empty;
            LockSkill(skillcontainer);
            return;
        }

        skillcontainer.SI = si_;
        // When the id is unchanged, only SI is refreshed. Re-sending the same skill does not
        // unlock the slot again, reload the icon or replay the SkillOpen effect.
        if (skillcontainer.skillId == si_.skid)
            return;

        //技能图标设置为选中
        if (skillcontainer.skillicon != null && !skillcontainer.skillicon.enabled)
        {
            skillcontainer.skillicon.enabled = true;
        }
        //对已装备技能进行解锁
        UnlockSkill(skillcontainer);

        skillcontainer.skillId = (int)si_.skid;
        skillcontainer.IconName = String.Format("sk_{0}", si_.baseSkID);
        if (isPet)
        {
            skillcontainer.IconName = String.Format("sk_{0}_r", si_.baseSkID);
        }

        InitialSkillBtn(skillcontainer);

        // UnlockSkill does not touch locklable, so only slot 4 has its lock text cleared at this
        // point.
        if (skillcontainer.skillPos == 4) 
        {
            skillcontainer.locklable.text = string.Empty;
        }
    }

    public int GetNormalAttackID()
    {
        // Returns whatever slot 0 holds, which is the JiJia attack while that mode is on.
        return skillbutton0.skillId;
    }

    /// <summary>
    /// 设置普通技能信息 (废弃)
    /// </summary>
    public void SetNormalSkil(int skillid, int skilllvl)
    {
        // The icon name is not changed here, so InitialSkillBtn reloads the IconName already on
        // slot 0.
        skillbutton0.skillId = skillid;
        InitialSkillBtn(skillbutton0);
    }

    /// <summary>
    /// 隐藏技能按钮
    /// </summary>
    /// <param name="skill"></param>
    public void LockSkill(SkillBtnContainer skill)
    {
        // Maps the slot to its unlock level: 1→3, 2→7, 3→16, 4→30. Every other slot gets -1, which
        // leaves the label empty.
        int lv = 0;

        switch (skill.skillPos)
        {
            case 1:
                lv = SkillPosLv1;
                break;
            case 2:
                lv = SkillPosLv2;
                break;
            case 3:
                lv = SkillPosLv3;
                break;
            case 4:
                lv = SkillPosLv4;
                break;
            default:
                lv = -1;
                break;
        }

        // The whole visual reset, the Locked state and skillId 0 are applied only when the button
        // has a locklable. A button without one keeps its id and state.
        if (skill.locklable != null)
        {
            if (lv < 0)
            {
                skill.locklable.text = string.Empty;
            }
            else
            {
                // For example, slot 3 shows "16级解锁".
                skill.locklable.text = string.Format("{0}级解锁", lv);
            }
            skill.lockbg.gameObject.SetActive(false);
            skill.skillicon.atlas = null;
            skill.skillicon.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
            if (skill.skillLock != null && skill.skillLock.activeSelf == false)
            {
                skill.skillLock.SetActive(true);
            }
            skill.skillbtnState = SKillBtnState.Locked;
            skill.skillId = 0;
        }
        // Slots 5 and above are hidden outright when locked, and this includes the partner slot 8.
        if (skill.skillPos >= 5 && skill.skillGo.activeSelf)
        {
            skill.skillGo.SetActive(false);
        }
    }

    private void UnlockSkill(SkillBtnContainer skill)
    {
        if (skill != null && skill.skillLock != null && skill.skillLock.activeSelf == true)
        {
            skill.skillLock.SetActive(false);
        }

		// The SkillOpen effect plays only for a button that is already active. A slot 5–8 button
		// shown by the check below this one is activated afterwards and gets no effect.
		if (skill.skillGo.activeSelf && SkillCdController.Instance != null) 
		{
			SkillCdController.Instance.PlayCdOverEff (skill.skillPos, "SkillOpen");
		}

        skill.skillbtnState = SKillBtnState.Unlocked;
        skill.lockbg.gameObject.SetActive(true);
        skill.skillicon.transform.localScale = Vector3.one;

        if (skill.skillPos >= 5 && skill.skillGo.activeSelf == false)
        {
            skill.skillGo.SetActive(true);
        }
    }

    #endregion
    /// <summary>
    /// Slot 0 always counts as unlocked. Slots 1–4 report their button state, and 5 and any higher
    /// index report false.
    /// </summary>
    public bool CheckUnlocked(int index)
    {
        switch (index)
        {
            case 0:
                return true;
            case 1:
                return skillbutton1.skillbtnState == SKillBtnState.Unlocked;
            case 2:
                return skillbutton2.skillbtnState == SKillBtnState.Unlocked;
            case 3:
                return skillbutton3.skillbtnState == SKillBtnState.Unlocked;
            case 4:
                return skillbutton4.skillbtnState == SKillBtnState.Unlocked;
            case 5://战甲技能不可释放
                return false;
            default:
                return false;
        }
    }

    private void InitialSkillBtn(SkillBtnContainer container)
    {
        // Does nothing for an id of 0 or less. The sprite name is cleared first so a stale icon
        // does not stay on screen. An empty IconName logs an error and leaves the icon blank.
        if (container.skillId <= 0)
            return;

        container.skillicon.spriteName = string.Empty;

        string spriteName = string.Empty;
        spriteName = container.IconName;

        if (string.IsNullOrEmpty(spriteName))
        {
            Debug.LogError("GetSkillIconName  = " + container.skillId + spriteName);
            return;
        }

        if (GUIManager.Instance != null)
        {
            // The texture is loaded only when GUIManager.Instance exists. Otherwise the icon stays
            // blank.
            GUIManager.Instance._LoadTexture(spriteName, container.skillicon);
        }
    }

    #endregion

    void Awake()
    {
        // The list must exist before ChangeAutoFightSkillListToNormal fills it. The listeners are
        // attached here, in Awake, and detached in OnDestroy.
        autoFightSkilList = new List<SkillBtnContainer>();
        ChangeAutoFightSkillListToNormal();
        InitialSkillBtnsClick();
        PlatformShowGM();
    }

    
    public void ChangeAutoFightSkillListToNormal()
    {
        autoFightSkilList.Clear();
        autoFightSkilList.Add(skillbutton1);
        autoFightSkilList.Add(skillbutton2);
        autoFightSkilList.Add(skillbutton3);
        autoFightSkilList.Add(skillbutton4);
    }

    public void ChangeAutoFightSkillListToJiJia()
    {
        autoFightSkilList.Clear();
        autoFightSkilList.Add(skillbutton5);
        autoFightSkilList.Add(skillbutton6);
        autoFightSkilList.Add(skillbutton7);
    }

    void Start()
    {
        if (SkillCdController.Instance != null)
        {
            // Initial is called only when the cooldown controller exists. It runs in Start, after
            // every Awake.
            SkillCdController.Instance.Initial();
        }
    }

    private void OnButton1SwipeOut(int type)
    {
        // Type 0 (tap) does nothing. Type 1 cycles the target among remote characters and type 2
        // among monsters. In every case any pending basic-attack repeat timer is cancelled
        // afterwards.
        switch (type)
        {
            case 0://即为单次触碰释放技能
                break;
            case 1://向左滑动
                {
                    if (PlayController.Instance != null && PlayController.Instance.IsValid())
                        PlayController.Instance.components.skillmgr.SwitchEnemy(ObjectType.RemoteCharacter);
                    break;
                }
            case 2://向右滑动
                {
                    if (PlayController.Instance != null && PlayController.Instance.IsValid())
                        PlayController.Instance.components.skillmgr.SwitchEnemy(ObjectType.Monster);
                    break;
                }
            default:
                break;
        }

        if (noremalAttackTimerId != 0)
        {
            FrameTimerHeap.DelTimer(noremalAttackTimerId);
            noremalAttackTimerId = 0;
        }
    }

    /// <summary>
    /// 点击切换目标
    /// </summary>
    public void OnClickSwitchEnemy()
    {
        // Only remote characters are cycled here. Monsters are reached only through swipe type 2.
        if (PlayController.Instance != null && PlayController.Instance.IsValid())
           PlayController.Instance.components.skillmgr.SwitchEnemy(ObjectType.RemoteCharacter);
    }


    #region 技能按钮回调

    private void CLoseAlllSelect()
    {
    }

    private void OnButton0Up()
    {
        // While PadBase.isOldCloseNpc is set, presses and releases are ignored on every slot.
        if (PadBase.isOldCloseNpc)
            return;

        isNormalAttackArea = false;

        // Tells a tap from a hold. Pressed sets the deadline to now + 0.1 s. For example, a press
        // at 10.00 s and release at 10.05 s is still before the 10.10 s deadline, so one extra
        // attack fires here. After the deadline, the repeat timer has been attacking instead.
        if (normalskillbtnpresstime > Time.time)
        {
            NormalAttack();
        }
        if (noremalAttackTimerId != 0)
        {
            FrameTimerHeap.DelTimer(noremalAttackTimerId);
            noremalAttackTimerId = 0;
        }
        if (showNormalWarningTimerId != 0)
        {
            FrameTimerHeap.DelTimer(showNormalWarningTimerId);
            showNormalWarningTimerId = 0;
        }

        // The warning area is removed whether or not the release fired an attack.
        WarningsManager.Instance.RomoveWarningEffectf();
    }

    private void OnButton0Pressed()
    {
        if (PadBase.isOldCloseNpc)
            return;
        isNormalAttackArea = true;
        normalskillbtnpresstime = Time.time + normalshowWarningtimetick;
        if (noremalAttackTimerId == 0)
        {
            // A timer is created only when none is pending, so repeated presses do not stack
            // timers. Both timing arguments are 100, from 0.1 × 1000. It is deleted on release and
            // on swipe.
            noremalAttackTimerId = FrameTimerHeap.AddTimer((uint)(normalshowWarningtimetick * 1000), (int)(normalshowWarningtimetick * 1000), () =>
            {
                NormalAttack();
            });
        }
    }

    private void NormalAttack()
    {
        // The basic attack sends Vector2.zero as its target and false in the fourth argument,
        // where the area skills send true and the tracked target point.
        if (PlayController.Instance != null && PlayController.Instance.IsValid())
            PlayController.Instance.components.skillmgr.UseSkill(skillbutton0.skillId, PadDataManager._skillData.GetBaseSkillTypeBySkillId(skillbutton0.skillId), false, false, Vector2.zero);
    }

    #region 技能1按住时的动作
    private void ShowCancel()
    {
        if (GUIManager.MainGUIPanel != null)
        {
            // Passes the touch that started the press to the main panel.
            GUIManager.MainGUIPanel.PressSkillDown(UICamera.currentTouch);
        }
    }

    private void HideCancel()
    {
        if (GUIManager.MainGUIPanel != null)
        {
            GUIManager.MainGUIPanel.SkillBtnUp();
        }
    }
    #endregion

    #region 技能按钮1回调
    private void OnButton1Pressed()
    {
        if (PadBase.isOldCloseNpc)
            return;
        ShowCancel();
        // Release data comes from the skill id. Config distances are scaled by 0.1, so a
        // CASTING_DISTANCE of 80 becomes 8. The call dereferences skillRelease without a null
        // check here, unlike slots 5 and 8.
        com.game.data.bean.T_base_skill_release skillRelease = PlayerManager.Instance.GetBaseSkillReleaseBySkid(skillbutton1.skillId);
        warningTypes[1] = skillRelease.WARNINGTYPE;
        targetPoses[1] = GetSkTaretPos(skillRelease.CASTING_DISTANCE * 0.1f,skillRelease.TARGETALLIANCE);
        // The first effect, type 0, is the casting ring centred on the player. Slots 1 and 2 size
        // its second radius from WARNINGRANGE, while slots 3–8 use a fixed 0.5.
        WarningsManager.Instance.ShowWarningEffect(0, skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.WARNINGRANGE * 0.1f, Vector2.zero); //显示施法区域
        // The skill's own area is placed at the target point minus the player's position, so its
        // offset is relative to the player.
        WarningsManager.Instance.ShowWarningEffect(skillRelease.WARNINGTYPE, skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.WARNINGRANGE * 0.1f, targetPoses[1] - Util.GetVector2(PlayController.Instance.CacheTrans)); //显示作用区域
    }

    private void OnButton1Move(Vector2 selectAreaAixs)
    {
        if (PadBase.isOldCloseNpc)
            return;
        // Dragging rotates the warning effect, and its resulting position becomes the point the
        // skill is cast at.
        targetPoses[1] = RotationWarningEffect(selectAreaAixs, warningTypes[1]);
    }

    private void OnButton1Up()
    {
        if (PadBase.isOldCloseNpc)
            return;
        if (PlayController.Instance == null)
            return;

        // nextSkillToUse is recorded before the cancel check, so a cancelled release still leaves
        // it set. The overlay and warnings are cleared before that check as well.
        PlayController.Instance.components.skillmgr.nextSkillToUse = skillbutton1.skillId;
        HideCancel();

        WarningsManager.Instance.RomoveWarningEffectf();

        if (Pad_MainGUI.CancelSkill)
            return;

        // Nothing is cast if the button is hidden, as slots 1–4 are in JiJia mode.
        if (PlayController.Instance != null && PlayController.Instance.IsValid() && skillbutton1.skillGo.activeSelf)
        {
            PlayController.Instance.components.skillmgr.UseSkill(skillbutton1.skillId,
               PadDataManager._skillData.GetBaseSkillTypeBySkillId(skillbutton1.skillId), false, true,targetPoses[1]);
        }
        CLoseAlllSelect();

    }
    #endregion

    #region 技能2回调

    private void OnButton2Pressed()
    {
        if (PadBase.isOldCloseNpc)
            return;
        ShowCancel();
        com.game.data.bean.T_base_skill_release skillRelease = PlayerManager.Instance.GetBaseSkillReleaseBySkid(skillbutton2.skillId);
        warningTypes[2] = skillRelease.WARNINGTYPE;
        targetPoses[2] = GetSkTaretPos(skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.TARGETALLIANCE);
        // The same flow as slot 1, with the target point kept in index 2.
        WarningsManager.Instance.ShowWarningEffect(0, skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.WARNINGRANGE * 0.1f, Vector2.zero); //显示施法区域
        WarningsManager.Instance.ShowWarningEffect(skillRelease.WARNINGTYPE, skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.WARNINGRANGE * 0.1f, targetPoses[2] - Util.GetVector2(PlayController.Instance.CacheTrans)); //显示作用区域
    }

    private void OnButton2Move(Vector2 selectAreaAixs)
    {
        if (PadBase.isOldCloseNpc)
            return;
        targetPoses[2] = RotationWarningEffect(selectAreaAixs, warningTypes[2]);
    }

    private void OnButton2Up()
    {
        if (PadBase.isOldCloseNpc)
            return;
        if (PlayController.Instance == null)
            return;

        PlayController.Instance.components.skillmgr.nextSkillToUse = skillbutton2.skillId;
        HideCancel();

        WarningsManager.Instance.RomoveWarningEffectf();

        if (Pad_MainGUI.CancelSkill)
            return;


        if (PlayController.Instance != null && PlayController.Instance.IsValid() && skillbutton2.skillGo.activeSelf)
        {
            PlayController.Instance.components.skillmgr.UseSkill(skillbutton2.skillId,
               PadDataManager._skillData.GetBaseSkillTypeBySkillId(skillbutton2.skillId), false, true, targetPoses[2]);
        }
        CLoseAlllSelect();
    }
    #endregion

    #region 技能3回调

    private void OnButton3Pressed()
    {
        if (PadBase.isOldCloseNpc)
            return;
        ShowCancel();
        com.game.data.bean.T_base_skill_release skillRelease = PlayerManager.Instance.GetBaseSkillReleaseBySkid(skillbutton3.skillId);
        warningTypes[3] = skillRelease.WARNINGTYPE;
        targetPoses[3] = GetSkTaretPos(skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.TARGETALLIANCE);
        // From slot 3 on, the casting ring's second radius is a fixed 0.5 instead of the scaled
        // WARNINGRANGE.
        WarningsManager.Instance.ShowWarningEffect(0, skillRelease.CASTING_DISTANCE * 0.1f, 0.5f, Vector2.zero); //显示施法区域
        WarningsManager.Instance.ShowWarningEffect(skillRelease.WARNINGTYPE, skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.WARNINGRANGE * 0.1f, targetPoses[3] - Util.GetVector2(PlayController.Instance.CacheTrans)); //显示作用区域
    }

    private void OnButton3Move(Vector2 selectAreaAixs)
    {
        if (PadBase.isOldCloseNpc)
            return;
        targetPoses[3] = RotationWarningEffect(selectAreaAixs, warningTypes[3]);
    }


    private void OnButton3Up()
    {
        if (PadBase.isOldCloseNpc)
            return;
        if (PlayController.Instance == null)
            return;

        PlayController.Instance.components.skillmgr.nextSkillToUse = skillbutton3.skillId;
        HideCancel();

        WarningsManager.Instance.RomoveWarningEffectf();

        if (Pad_MainGUI.CancelSkill)
            return;


        if (PlayController.Instance != null && PlayController.Instance.IsValid() && skillbutton3.skillGo.activeSelf)
        {
            PlayController.Instance.components.skillmgr.UseSkill(skillbutton3.skillId,
               PadDataManager._skillData.GetBaseSkillTypeBySkillId(skillbutton3.skillId), false, true, targetPoses[3]);
        }
        CLoseAlllSelect();
    }
    #endregion

    #region 技能4回调

    private void OnButton4Pressed()
    {
        if (PadBase.isOldCloseNpc)
            return;
        ShowCancel();
        com.game.data.bean.T_base_skill_release skillRelease = PlayerManager.Instance.GetBaseSkillReleaseBySkid(skillbutton4.skillId);
        warningTypes[4] = skillRelease.WARNINGTYPE;
        targetPoses[4] = GetSkTaretPos(skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.TARGETALLIANCE);
        WarningsManager.Instance.ShowWarningEffect(0, skillRelease.CASTING_DISTANCE * 0.1f, 0.5f, Vector2.zero); //显示施法区域
        WarningsManager.Instance.ShowWarningEffect(skillRelease.WARNINGTYPE, skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.WARNINGRANGE * 0.1f, targetPoses[4] - Util.GetVector2(PlayController.Instance.CacheTrans)); //显示作用区域
    }

    private void OnButton4Move(Vector2 selectAreaAixs)
    {
        if (PadBase.isOldCloseNpc)
            return;
        targetPoses[4] = RotationWarningEffect(selectAreaAixs, warningTypes[4]);
    }

    private void OnButton4Up()
    {
        if (PadBase.isOldCloseNpc)
            return;
        if (PlayController.Instance == null)
            return;

        PlayController.Instance.components.skillmgr.nextSkillToUse = skillbutton4.skillId;
        HideCancel();

        WarningsManager.Instance.RomoveWarningEffectf();

        if (Pad_MainGUI.CancelSkill)
            return;


        if (PlayController.Instance != null && PlayController.Instance.IsValid() && skillbutton4.skillGo.activeSelf)
        {
            PlayController.Instance.components.skillmgr.UseSkill(skillbutton4.skillId,
               PadDataManager._skillData.GetBaseSkillTypeBySkillId(skillbutton4.skillId), false, true,targetPoses[4]);
        }
        CLoseAlllSelect();
    }

    #endregion

    #region 技能5回调

    private void OnButton5Pressed()
    {
        if (PadBase.isOldCloseNpc)
            return;
        ShowCancel();
        com.game.data.bean.T_base_skill_release skillRelease = PlayerManager.Instance.GetBaseSkillReleaseBySkid(skillbutton5.skillId);
        // A missing release config stops here with the cancel overlay already shown. OnButton5Up
        // hides it, and the target point stays at its last value.
        if (skillRelease == null)
        {
            return;
        }
        warningTypes[5] = skillRelease.WARNINGTYPE;
        targetPoses[5] = GetSkTaretPos(skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.TARGETALLIANCE);
        WarningsManager.Instance.ShowWarningEffect(0, skillRelease.CASTING_DISTANCE * 0.1f, 0.5f, Vector2.zero); //显示施法区域
        WarningsManager.Instance.ShowWarningEffect(skillRelease.WARNINGTYPE, skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.WARNINGRANGE * 0.1f, targetPoses[5] - Util.GetVector2(PlayController.Instance.CacheTrans)); //显示作用区域
    }

    private void OnButton5Move(Vector2 selectAreaAixs)
    {
        if (PadBase.isOldCloseNpc)
            return;
        targetPoses[5] = RotationWarningEffect(selectAreaAixs, warningTypes[5]);
    }

    private void OnButton5Up()
    {
        if (PadBase.isOldCloseNpc)
            return;
        // Slots 5–8 hide the cancel overlay before the PlayController check, so it is cleared even
        // when there is no controller.
        HideCancel();
        if (PlayController.Instance == null)
            return;

        PlayController.Instance.components.skillmgr.nextSkillToUse = skillbutton5.skillId;
        WarningsManager.Instance.RomoveWarningEffectf();

        if (Pad_MainGUI.CancelSkill)
            return;
        if (PlayController.Instance != null && PlayController.Instance.IsValid() && skillbutton5.skillGo.activeSelf)
        {
            // JiJia slots pass BaseSkillType.JiJiaSkill directly instead of looking up the base
            // type, and they add a trailing true argument.
            PlayController.Instance.components.skillmgr.UseSkill(skillbutton5.skillId, BaseSkillType.JiJiaSkill, false,true, targetPoses[5],true);
        }
    }
    #endregion

    #region 技能6回调

    private void OnButton6Pressed()
    {
        if (PadBase.isOldCloseNpc)
            return;
        ShowCancel();
        com.game.data.bean.T_base_skill_release skillRelease = PlayerManager.Instance.GetBaseSkillReleaseBySkid(skillbutton6.skillId);
        warningTypes[6] = skillRelease.WARNINGTYPE;
        targetPoses[6] = GetSkTaretPos(skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.TARGETALLIANCE);
        WarningsManager.Instance.ShowWarningEffect(0, skillRelease.CASTING_DISTANCE * 0.1f, 0.5f, Vector2.zero); //显示施法区域
        WarningsManager.Instance.ShowWarningEffect(skillRelease.WARNINGTYPE, skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.WARNINGRANGE * 0.1f, targetPoses[6] - Util.GetVector2(PlayController.Instance.CacheTrans)); //显示作用区域
    }

    private void OnButton6Move(Vector2 selectAreaAixs)
    {
        if (PadBase.isOldCloseNpc)
            return;
        targetPoses[6] = RotationWarningEffect(selectAreaAixs, warningTypes[6]);
    }

    private void OnButton6Up()
    {
        if (PadBase.isOldCloseNpc)
            return;
        HideCancel();
        if (PlayController.Instance == null)
            return;

        PlayController.Instance.components.skillmgr.nextSkillToUse = skillbutton6.skillId;
        WarningsManager.Instance.RomoveWarningEffectf();

        if (Pad_MainGUI.CancelSkill)
            return;
        if (PlayController.Instance != null && PlayController.Instance.IsValid() && skillbutton6.skillGo.activeSelf)
        {
            PlayController.Instance.components.skillmgr.UseSkill(skillbutton6.skillId, BaseSkillType.JiJiaSkill, false, true, targetPoses[6], true);
        }
    }
    #endregion

    #region 技能7回调

    private void OnButton7Pressed()
    {
        if (PadBase.isOldCloseNpc)
            return;
        ShowCancel();
        com.game.data.bean.T_base_skill_release skillRelease = PlayerManager.Instance.GetBaseSkillReleaseBySkid(skillbutton7.skillId);
        warningTypes[7] = skillRelease.WARNINGTYPE;
        targetPoses[7] = GetSkTaretPos(skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.TARGETALLIANCE);
        WarningsManager.Instance.ShowWarningEffect(0, skillRelease.CASTING_DISTANCE * 0.1f, 0.5f, Vector2.zero); //显示施法区域
        WarningsManager.Instance.ShowWarningEffect(skillRelease.WARNINGTYPE, skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.WARNINGRANGE * 0.1f, targetPoses[7] - Util.GetVector2(PlayController.Instance.CacheTrans)); //显示作用区域
    }

    private void OnButton7Move(Vector2 selectAreaAixs)
    {
        if (PadBase.isOldCloseNpc)
            return;
        targetPoses[7] = RotationWarningEffect(selectAreaAixs, warningTypes[7]);
    }

    private void OnButton7Up()
    {
        if (PadBase.isOldCloseNpc)
            return;
        HideCancel();
        if (PlayController.Instance == null)
            return;

        PlayController.Instance.components.skillmgr.nextSkillToUse = skillbutton7.skillId;
        WarningsManager.Instance.RomoveWarningEffectf();

        if (Pad_MainGUI.CancelSkill)
            return;
        if (PlayController.Instance != null && PlayController.Instance.IsValid() && skillbutton7.skillGo.activeSelf)
        {
            PlayController.Instance.components.skillmgr.UseSkill(skillbutton7.skillId, BaseSkillType.JiJiaSkill, false, true,targetPoses[7], true);
        }
    }
    #endregion

    #region 技能8回调

    private void OnButton8Pressed()
    {
        if (PadBase.isOldCloseNpc)
            return;
        ShowCancel();
        // The partner's skill id is first mapped to a base skill id, and the release data is read
        // from SkillReleaseContainer by that id.
        int TempSkillId = PadDataManager._partnerData.GetPartnerBaseSkillIDBySkillID(skillbutton8.skillId);
        com.game.data.bean.T_base_skill_release skillRelease = null;
        if (!LoadConfigManager.SkillReleaseContainer.Dict.TryGetValue(TempSkillId, out skillRelease))
        {
            return;
        }
        warningTypes[8] = skillRelease.WARNINGTYPE;
        targetPoses[8] = GetSkTaretPos(skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.TARGETALLIANCE);
        WarningsManager.Instance.ShowWarningEffect(0, skillRelease.CASTING_DISTANCE * 0.1f, 0.5f, Vector2.zero); //显示施法区域
        WarningsManager.Instance.ShowWarningEffect(skillRelease.WARNINGTYPE, skillRelease.CASTING_DISTANCE * 0.1f, skillRelease.WARNINGRANGE * 0.1f, targetPoses[8] - Util.GetVector2(PlayController.Instance.CacheTrans)); //显示作用区域
    }

    private void OnButton8Move(Vector2 selectAreaAixs)
    {
        if (PadBase.isOldCloseNpc)
            return;
        targetPoses[8] = RotationWarningEffect(selectAreaAixs, warningTypes[8]);
    }

    private void OnButton8Up()
    {
        if (PadBase.isOldCloseNpc)
            return;
        // Slot 8 never sets nextSkillToUse. The player's own skill queue is left alone.
        HideCancel();
        if (PlayController.Instance == null)
            return;

        WarningsManager.Instance.RomoveWarningEffectf();

        if (Pad_MainGUI.CancelSkill)
            return;

        if (PlayController.Instance != null && PlayController.Instance.IsValid() && skillbutton8.skillGo.activeSelf)
        {
            // The release config is looked up again at release time. If it is missing, nothing is
            // cast.
            int TempSkillId = PadDataManager._partnerData.GetPartnerBaseSkillIDBySkillID(skillbutton8.skillId);
            com.game.data.bean.T_base_skill_release skillRelease = null;
            if (!LoadConfigManager.SkillReleaseContainer.Dict.TryGetValue(TempSkillId, out skillRelease))
            {
                return;
            }
            //跟战技能
            var partner = PlayController.Instance.components.partner;
            if (partner == null)
            {
                Debug.LogError("OnButton8Up Error Partner = null");
                return;
            }
            // The partner's skill manager gets the slot's skill id, the release data and the
            // dragged target point. Its follow AI is then switched to FIGHT.
            partner.components.skillmgr.FollowerUseSkill(skillbutton8.skillId, skillRelease, null, true,targetPoses[8]);
            PlayController.Instance.components.partner.components.followAI.ChangeState(eFollowState.FIGHT);
        }
    }
    #endregion

    private Vector2 GetSkTaretPos(float range, int targetAllianceType)
    {
       // The initial target point within range is chosen by the skill manager for the given
       // alliance type. The call dereferences PlayController.Instance.
       return PlayController.Instance.components.skillmgr.GetTargetPosInRange(range, targetAllianceType);
    }

    private Vector2 RotationWarningEffect(Vector2 selectAreaAixs, int warningType)
    {
        // Flattens the rotated effect's position into a Vector2.
        return Util.GetVector2(WarningsManager.Instance.RotationWarningEffect(selectAreaAixs, warningType));
    }

    #endregion

    #region 技能按钮动画回调

    public void InitialSkillBtnsClick()
    {
        // Slot 0 gets no move listener, since the basic attack has no aimed area.
        skillbutton0.skillbtn.OnBtnPressed.AddListener(OnButton0Pressed);
        skillbutton0.skillbtn.OnBtnUp.AddListener(OnButton0Up);

        skillbutton1.skillbtn.OnBtnPressed.AddListener(OnButton1Pressed);
        skillbutton1.skillbtn.OnBtnUp.AddListener(OnButton1Up);
        skillbutton1.skillbtn.onMove.AddListener(OnButton1Move);

        skillbutton2.skillbtn.OnBtnPressed.AddListener(OnButton2Pressed);
        skillbutton2.skillbtn.OnBtnUp.AddListener(OnButton2Up);
        skillbutton2.skillbtn.onMove.AddListener(OnButton2Move);

        skillbutton3.skillbtn.OnBtnPressed.AddListener(OnButton3Pressed);
        skillbutton3.skillbtn.OnBtnUp.AddListener(OnButton3Up);
        skillbutton3.skillbtn.onMove.AddListener(OnButton3Move);

        skillbutton4.skillbtn.OnBtnPressed.AddListener(OnButton4Pressed);
        skillbutton4.skillbtn.OnBtnUp.AddListener(OnButton4Up);
        skillbutton4.skillbtn.onMove.AddListener(OnButton4Move);

        skillbutton5.skillbtn.OnBtnPressed.AddListener(OnButton5Pressed);
        skillbutton5.skillbtn.OnBtnUp.AddListener(OnButton5Up);
        skillbutton5.skillbtn.onMove.AddListener(OnButton5Move);

        skillbutton6.skillbtn.OnBtnPressed.AddListener(OnButton6Pressed);
        skillbutton6.skillbtn.OnBtnUp.AddListener(OnButton6Up);
        skillbutton6.skillbtn.onMove.AddListener(OnButton6Move);

        skillbutton7.skillbtn.OnBtnPressed.AddListener(OnButton7Pressed);
        skillbutton7.skillbtn.OnBtnUp.AddListener(OnButton7Up);
        skillbutton7.skillbtn.onMove.AddListener(OnButton7Move);

        skillbutton8.skillbtn.OnBtnPressed.AddListener(OnButton8Pressed);
        skillbutton8.skillbtn.OnBtnUp.AddListener(OnButton8Up);
        skillbutton8.skillbtn.onMove.AddListener(OnButton8Move);
    }

    void OnDestroy()
    {
        // Removes exactly the delegates added in InitialSkillBtnsClick.
        skillbutton0.skillbtn.OnBtnPressed.RemoveListener(OnButton0Pressed);
        skillbutton0.skillbtn.OnBtnUp.RemoveListener(OnButton0Up);

        skillbutton1.skillbtn.OnBtnPressed.RemoveListener(OnButton1Pressed);
        skillbutton1.skillbtn.OnBtnUp.RemoveListener(OnButton1Up);
        skillbutton1.skillbtn.onMove.RemoveListener(OnButton1Move);

        skillbutton2.skillbtn.OnBtnPressed.RemoveListener(OnButton2Pressed);
        skillbutton2.skillbtn.OnBtnUp.RemoveListener(OnButton2Up);
        skillbutton2.skillbtn.onMove.RemoveListener(OnButton2Move);

        skillbutton3.skillbtn.OnBtnPressed.RemoveListener(OnButton3Pressed);
        skillbutton3.skillbtn.OnBtnUp.RemoveListener(OnButton3Up);
        skillbutton3.skillbtn.onMove.RemoveListener(OnButton3Move);

        skillbutton4.skillbtn.OnBtnPressed.RemoveListener(OnButton4Pressed);
        skillbutton4.skillbtn.OnBtnUp.RemoveListener(OnButton4Up);
        skillbutton4.skillbtn.onMove.RemoveListener(OnButton4Move);

        skillbutton5.skillbtn.OnBtnPressed.RemoveListener(OnButton5Pressed);
        skillbutton5.skillbtn.OnBtnUp.RemoveListener(OnButton5Up);
        skillbutton5.skillbtn.onMove.RemoveListener(OnButton5Move);

        skillbutton6.skillbtn.OnBtnPressed.RemoveListener(OnButton6Pressed);
        skillbutton6.skillbtn.OnBtnUp.RemoveListener(OnButton6Up);
        skillbutton6.skillbtn.onMove.RemoveListener(OnButton6Move);

        skillbutton7.skillbtn.OnBtnPressed.RemoveListener(OnButton7Pressed);
        skillbutton7.skillbtn.OnBtnUp.RemoveListener(OnButton7Up);
        skillbutton7.skillbtn.onMove.RemoveListener(OnButton7Move);

        skillbutton8.skillbtn.OnBtnPressed.RemoveListener(OnButton8Pressed);
        skillbutton8.skillbtn.OnBtnUp.RemoveListener(OnButton8Up);
        skillbutton8.skillbtn.onMove.RemoveListener(OnButton8Move);
    }
    #endregion

    /// <summary>
    /// 设置机甲模式按钮可使用
    /// </summary>
    public void ShowArmorCanUseEffect(bool isShow)
    {
        // SetActive is called only when the state actually changes.
        if (isShow != ArmorCanUseEffect.activeSelf)
        {
            ArmorCanUseEffect.SetActive(isShow);
        }
    }

    /// <summary>
    /// 关闭机甲模式按钮能量满时光效
    /// </summary>
    public void ShowArmorShowEffectClose()
    {
        // Set as the animation's OnceDoneAction in ShowArmorShowEff, so it runs after the
        // animation finishes once.
        ArmorShowEffectAnim.gameObject.SetActive(false);
    }

    /// <summary>
    /// 关闭机甲模式宝石1秒的显示
    /// </summary>
    public void ShowArmorShowNameClose()
    {
        // Run by the inner 1000 timer in ShowArmorShowEff to hide the mask and the name texture
        // together.
        ArmorShowEffect.SetActive(false);
        ArmorShowEffectName.gameObject.SetActive(false);
    }

    /// <summary>
    /// 宝石光效果
    /// </summary>
    public void ShowArmorShowEff()
    {
        // The mask and animation are restarted, and the animation hides itself when done. After
        // 570 the name texture "armor_{SUB_TYPE}" fades and scales in, and 1000 after that both
        // are hidden. SUB_TYPE falls back to 1 when the worn armor id, including 0, is not in
        // FashionContainer.
        ArmorShowEffect.SetActive(true);
        ArmorShowEffectAnim.gameObject.SetActive(true);
        ArmorShowEffectAnim.ResetToBeginning();
        ArmorShowEffectAnim.Play();
        ArmorShowEffectAnim.OnceDoneAction = ShowArmorShowEffectClose;//隔段时间将放大的宝石关闭
        FrameTimerHeap.AddTimer(570, 0, () =>//设置延时后显示服装名称
        {
            ArmorShowEffectName.gameObject.SetActive(true);
            // NowWearArmorID is refreshed here as well as in ChangeSkillPadToJiJia.
            NowWearArmorID = PadDataManager._mechanicalArmorData.GetFightArmor();//没有附加的显示不会隐藏
            int armorSubType = 1;//这个装备的服装scence_type，为骑士，弓箭手，刺客，卫士
            if (LoadConfigManager.FashionContainer.dict.ContainsKey(NowWearArmorID))
            {
                armorSubType = LoadConfigManager.FashionContainer.dict[NowWearArmorID].SUB_TYPE;
            }
            ArmorShowEffectName.LoadTextureNow(string.Format("armor_{0}", armorSubType));
            ArmorShowEffectName.GetComponent<TweenAlpha>().ResetToBeginning();
            ArmorShowEffectName.GetComponent<TweenAlpha>().PlayForward();

            ArmorShowEffectName.GetComponent<TweenScale>().ResetToBeginning();
            ArmorShowEffectName.GetComponent<TweenScale>().PlayForward();

            //显示1秒关闭宝石和提升战力gril
            FrameTimerHeap.AddTimer(1000, 0, () =>
            {
                ShowArmorShowNameClose();
            });
        });
    }

    /// <summary>
    /// 设置师姐的技能pos
    /// </summary>
    public void SetSZSkillPos(int skillID_, int pos)
    {
        // A found skill is placed locally and also sent to the server as a put-on for that pos. A
        // skill that is not found only clears the slot locally.
        skillsInfo si = null;
        si = PlayerManager.Instance.GetSkillInfo(skillID_, true);
        if (si != null)
        {
            AddSkill(si, pos);
            CServicesSkill.SendPutOnSkillPos(pos, (int)si.skid, si.SkillType);
        }
        else
        {
            AddSkill(null, pos);
        }
    }

    #region 机甲模式

    /// <summary>
    /// 着装按钮点击
    /// </summary>
    public void OnTurnedArmorBtnClick()
    {
        // Disables the button, uses skill 50000 and sets isBtnArmorState. From then on the
        // normal-state updater stops writing the slider.
        ChangeJiJiaBtnState(false);//按钮可点击状态关闭
        PlayController.Instance.components.skillmgr.UseMakeUpSkill(50000);//开启加buff技能
        isBtnArmorState = true;//按钮已开启着装过，之后再点击机甲按钮将进入机甲模式
    }

    /// <summary>
    /// 更新信息到时间进度条1
    /// </summary>
    public void UpdateJijiaMakeUpSliderInNormalState(float curValue, float maxValue)
    {
        // The can-use effect is turned on at full charge even after the button was used. The
        // slider is written only before that. For example, 30 of 60 gives 0.5, and values past the
        // maximum clamp to 1.
        if (curValue >= maxValue)
        {
            ShowArmorCanUseEffect(true);
        }
        if (!isBtnArmorState)
        {
            jiJiaMakeUpSlider.value = Mathf.Clamp(curValue / maxValue, 0, 1);
        }
    }

    /// <summary>
    /// 更新信息到时间进度条2
    /// </summary>
    public void UpdateJiJiaMakeUpSliderInJiJiaState(float curValue, float maxValue)
    {
        // Writes the slider only while isBtnArmorState is set, which ChangeSkillPadToJiJia sets
        // before starting its countdown.
        if (isBtnArmorState)
        {
            jiJiaMakeUpSlider.value = Mathf.Clamp(curValue / maxValue, 0, 1);
        }
    }

    /// <summary>
    /// 设置着装按钮可点击状态
    /// </summary>
    public void ChangeJiJiaBtnState(bool show)
    {
        // Enables or disables the button's input without hiding it.
        if(ArmorBtn.enabled != show)
        {
            ArmorBtn.enabled = show;
        }
    }

    /// <summary>
    /// 设置机甲按钮为灰色
    /// </summary>
    public void SetArmorBtnGray(bool isGray)
    {
        // Going gray also empties the slider. Turning gray off leaves the slider value as it was.
        if (isGray)
        {
            jiJiaMakeUpSlider.value = 0;
        }
        ArmorBtnSprite.SetGray(isGray);
    }

    /// <summary>
    /// 获取机甲按钮状态
    /// </summary>
    public bool GetArmorBtnStatus()
    {
        // True only when the sprite's color is exactly Color.black.
        return ArmorBtnSprite.color == Color.black;
    }

    /// <summary>
    /// 单机模式下主动脱离机甲模式（死亡）
    /// </summary>
    public void ChangeSkillPadToNormal()
    {
        // Returns at once outside JiJia mode. Otherwise it clears both flags, shows slots 1–4,
        // hides 5–7 and writes the saved attack back into slot 0 directly, without going through
        // ChangeSkill.
        if (!isArmorState)//机甲模式未开启情况下阻止技能盘切换
        {
            return;
        }
        isArmorState = false;
        isBtnArmorState = false;
        EnableNormalSkillBtn(true);
        // When hiding, the count is ignored and all three JiJia buttons are hidden.
        EnableJiJiaSkillBtn(false, 3);
        //再次把技能栏技能换回原来的
        skillbutton0.skillId = OldNormalAttackSkillID;
        skillbutton0.IconName = String.Format("sk_{0}", OldNormalAttackBaseSkillID);
        InitialSkillBtn(skillbutton0);
        ChangeAutoFightSkillListToNormal();

        NormalAttackBg.spriteName = "攻击键"; 
    }

    /// <summary>
    /// 进入机甲模式
    /// </summary>
    public void ChangeSkillPadToJiJia()
    {
        // isArmorState is set before any lookup below. A later early return still leaves the pad
        // in JiJia mode, and ChangeSkillPadToNormal is needed to leave it.
        if (isArmorState)//重复点击
        {
            return;
        }

        NormalAttackBg.spriteName = "机甲攻击键";

        isArmorState = true;

        //设置机甲显示
        ShowArmorShowEff();

        ShowArmorCanUseEffect(false);
        isBtnArmorState = true;

        ChangeAutoFightSkillListToJiJia();

        EnableNormalSkillBtn(false);
        //#####开始倒计时
        JiJiaTotalTime = PlayController.Instance.components.buffmgr.GetBuffDuration(Const.BuffId_JiJia);
        leftArmorTime = JiJiaTotalTime;
        APP.Instance.timer.doLoop(1000, (int)leftArmorTime, () =>
        {
            leftArmorTime-=1;
            UpdateJiJiaMakeUpSliderInJiJiaState(leftArmorTime, JiJiaTotalTime);
        }, true);
        
        
        
        // Slot 0 must be saved before either branch below overwrites it, or ChangeSkillPadToNormal
        // would restore the JiJia attack.
        OldNormalAttackSkillID = skillbutton0.skillId;
        OldNormalAttackBaseSkillID = PadDataManager._skillData.GetBaseSkillIDBySkillId(skillbutton0.skillId);

        NowWearArmorID = PadDataManager._mechanicalArmorData.GetFightArmor();//玩家身上着装的服装id
        // With no armor worn, SKILLID comes from the Mscollection row for the buff's jijiaMakeUp,
        // or from the first row when that key is missing. Its first entry is the attack and the
        // next up to three go to slots 5–7. For example, "a,b,c" puts b in 5 and c in 6, and
        // clears 7.
        if (NowWearArmorID == 0)
        {
            if (NowWearArmorID == 0)  
            {
                string[] skillLString;
                if (LoadConfigManager.MscollectionContainer.Dict.ContainsKey(PlayController.Instance.components.buffmgr.jijiaMakeUp))
                {
                    skillLString = LoadConfigManager.MscollectionContainer.Dict[PlayController.Instance.components.buffmgr.jijiaMakeUp].SKILLID.Split(',');
                }else
                {
                    //默认使用机甲buff 1
                    skillLString = LoadConfigManager.MscollectionContainer.list[0].SKILLID.Split(',');
                }
                
                int normalAttackSKillID = skillLString[0].ToInt();

                for (int i = 1; i < 4; i++)
                {
                    if (i < skillLString.Length)
                    {
                        // Each id is parsed with int.Parse, so any entry that is not a number
                        // throws.
                        SetSZSkillPos(int.Parse(skillLString[i]), i + 4);//设置机甲模式下机甲的技能栏布局
                    }else
	                {
                        AddSkill(null, i + 4);//显示未实装
	                }
                }
                //设置普通技能
                skillsInfo att = null;
                com.game.data.bean.T_base_zd_skill temp = null;
                if (LoadConfigManager.ZdSkillContainer.dict.ContainsKey(normalAttackSKillID))
                { temp = LoadConfigManager.ZdSkillContainer.dict[normalAttackSKillID]; }
                else
                {
                    // This return skips EnableJiJiaSkillBtn, so slots shown by unlocking keep
                    // their old positions instead of the layout for this count.
                    AddSkill(null, 0);//显示未实装
                    return;
                }
                att = PlayerManager.Instance.SetAttSkillInfo(temp, false);
                if (att != null)
                {
                    skillbutton0.skillId = (int)att.skid;
                    skillbutton0.IconName = String.Format("sk_{0}", att.baseSkID);
                    InitialSkillBtn(skillbutton0);
                }
                else
                {
                    AddSkill(null, 0);
                }
                if (skillLString != null)
                {
                    // Length minus one is the number of skill entries after the attack. A count
                    // above 3 hits the default case and positions nothing.
                    EnableJiJiaSkillBtn(true, skillLString.Length - 1);
                }
                return;
            }
        }
        else
        {
            //临时记录一下所以可以卸掉这个装备，变为标准机甲
            string[] JiJiaSkillID;
            // The worn armor's SKILL_ID lists the JiJia skills. More than three returns with the
            // mode flag already set and slot 0 still holding the saved normal attack.
            JiJiaSkillID = LoadConfigManager.FashionContainer.dict[NowWearArmorID].SKILL_ID.Split(',');//使用机甲技能
            if (JiJiaSkillID.Length>3 )
            {
                return;
            }
            EnableJiJiaSkillBtn(true, JiJiaSkillID.Length);//可点击机甲技能数
            // Entry i goes to slot i + 5, and any of slots 5–7 without an entry is cleared.
            for (int i = 0; i < 3; i++)
            {
                if (i < JiJiaSkillID.Length)
                {
                    SetSZSkillPos(int.Parse(JiJiaSkillID[i]), i + 5);//设置机甲模式下机甲的技能栏布局  机甲技能为技能桥
                }
                else
                {
                    AddSkill(null, i + 5);
                }
            }
            //设置普通技能
            string temp_str = LoadConfigManager.FashionContainer.dict[NowWearArmorID].STYLE;//为相应机甲使用的机甲buff
            // STYLE holds comma-separated ids. Camp 1 uses the second entry and every other camp
            // uses the first, so "a,b" gives b for camp 1.
            int MakeUp_ID = temp_str.Split(',')[0].ToInt();

            switch (PlayerManager.characterInfo.camp)
            {
                case 0:
                    MakeUp_ID = temp_str.Split(',')[0].ToInt();
                    break;
                case 1:
                    MakeUp_ID = temp_str.Split(',')[1].ToInt();
                    break;
                case 2:
                    MakeUp_ID = temp_str.Split(',')[0].ToInt();
                    break;
                default:
                    break;
            }



            // Stays 0 when MakeUp_ID has no Mscollection row. The ZdSkillContainer lookup then
            // decides whether slot 0 is filled or cleared.
            int normalAttackSKillID = 0;
            if (LoadConfigManager.MscollectionContainer.Dict.ContainsKey(MakeUp_ID))
            {
                string skillLString = LoadConfigManager.MscollectionContainer.Dict[MakeUp_ID].SKILLID;

                // A single id without a comma is parsed whole. Otherwise only the first entry is
                // used.
                if(skillLString.Contains(","))
                {
                    normalAttackSKillID = skillLString.Split(',')[0].ToInt();
                }else
                {
                    normalAttackSKillID = skillLString.ToInt();
                }
            }

            skillsInfo att = null;
            com.game.data.bean.T_base_zd_skill temp = null;
            if (LoadConfigManager.ZdSkillContainer.dict.ContainsKey(normalAttackSKillID))
            { temp = LoadConfigManager.ZdSkillContainer.dict[normalAttackSKillID]; }
            else
            {
                AddSkill(null, 0);//显示未实装
                return;
            }
            att = PlayerManager.Instance.SetAttSkillInfo(temp, false);
            if (att != null)
            {
                skillbutton0.skillId = (int)att.skid;
                skillbutton0.IconName = String.Format("sk_{0}", att.baseSkID);
                InitialSkillBtn(skillbutton0);
            }
            else
            {
                AddSkill(null, 0);
            }
        }


    }

    /// <summary>
    /// 显示一般技能按钮
    /// </summary>
    public void EnableNormalSkillBtn(bool isShow)
    {
        // Each of slots 1–4 is toggled only when its state differs from isShow.
        if (skillbutton1.skillGo.activeSelf != isShow)
        {
            skillbutton1.skillGo.SetActive(isShow);
        }

        if (skillbutton2.skillGo.activeSelf != isShow)
        {
            skillbutton2.skillGo.SetActive(isShow);
        }
        if (skillbutton3.skillGo.activeSelf != isShow)
        {
            skillbutton3.skillGo.SetActive(isShow);
        }
        if (skillbutton4.skillGo.activeSelf != isShow)
        {
            skillbutton4.skillGo.SetActive(isShow);
        }
    }

    /// <summary>
    /// 设置师姐技能可显示
    /// </summary>
    public void EnableJiJiaSkillBtn(bool isShow, int skillCount)
    {
        // When showing, counts 1–3 position and show that many buttons starting at slot 5. Buttons
        // past the count are not hidden, and any other count does nothing.
        if (isShow)
        {
            switch (skillCount)
            {
                case 1:
                    skillbutton5.skillGo.transform.localPosition = skillskillbutton5PosWhenCount1;
                    if (skillbutton5.skillGo.activeSelf != isShow)
                    {
                        skillbutton5.skillGo.SetActive(isShow);
                    }
                    break;
                case 2:
                    skillbutton5.skillGo.transform.localPosition = skillskillbutton5PosWhenCount2;
                    skillbutton6.skillGo.transform.localPosition = skillskillbutton6PosWhenCount2;
                    if (skillbutton5.skillGo.activeSelf != isShow)
                    {
                        skillbutton5.skillGo.SetActive(isShow);
                    }
                    if (skillbutton6.skillGo.activeSelf != isShow)
                    {
                        skillbutton6.skillGo.SetActive(isShow);
                    }
                    break;
                case 3:
                    skillbutton5.skillGo.transform.localPosition = skillskillbutton5PosWhenCount3;
                    skillbutton6.skillGo.transform.localPosition = skillskillbutton6PosWhenCount3;
                    skillbutton7.skillGo.transform.localPosition = skillskillbutton7PosWhenCount3;
                    if (skillbutton5.skillGo.activeSelf != isShow)
                    {
                        skillbutton5.skillGo.SetActive(isShow);
                    }
                    if (skillbutton6.skillGo.activeSelf != isShow)
                    {
                        skillbutton6.skillGo.SetActive(isShow);
                    }
                    if (skillbutton7.skillGo.activeSelf != isShow)
                    {
                        skillbutton7.skillGo.SetActive(isShow);
                    }
                    break;
                default:
                    break;
            }
        }else
        {
            if (skillbutton5.skillGo.activeSelf != isShow)
            {
                skillbutton5.skillGo.SetActive(isShow);
            }
            if (skillbutton6.skillGo.activeSelf != isShow)
            {
                skillbutton6.skillGo.SetActive(isShow);
            }
            if (skillbutton7.skillGo.activeSelf != isShow)
            {
                skillbutton7.skillGo.SetActive(isShow);
            }
        }
        
    }

    public void InitLockNormalSkillBtns()
    {
        // Locks the same four slots as LockAllSkillBtns.
        this.LockSkill(this.skillbutton1);
        this.LockSkill(this.skillbutton2);
        this.LockSkill(this.skillbutton3);
        this.LockSkill(this.skillbutton4);
    }

    public void InitLockJiJiaSkillBtns()
    {
        // Each JiJia slot is hidden as well as locked, because LockSkill hides every slot numbered
        // 5 or higher.
        this.LockSkill(this.skillbutton5);
        this.LockSkill(this.skillbutton6);
        this.LockSkill(this.skillbutton7);
    }

    /// <summary>
    /// 添加祖宗的技能
    /// </summary>
    /// <param name="manualSkillID"></param>
    public void AddPartnerManualSkill(int manualSkillID)
    {
        //如果已经有跟战，而且技能相同
        if (skillbutton8.skillbtnState == SKillBtnState.Unlocked && skillbutton8.skillId == manualSkillID)
            return;
        // Returns early when slot 8 is already unlocked with this skill. Otherwise the partner's
        // skill info is loaded, and a null result clears slot 8 through ChangeSkill.
        skillsInfo si = PadDataManager._partnerData.GetPartnerSkinfoBySkid(manualSkillID);
        AddSkill(si,8);
    }

    /// <summary>
    /// 取消祖宗的技能
    /// </summary>
    public void RemovePartnerManualSkill()
    {
        // Relies on slot 8's skillPos being 8, set by AddSkill. LockSkill then gives it an empty
        // label and hides it.
        if (skillbutton8.skillbtnState == SKillBtnState.Locked)
            return;
        LockSkill(skillbutton8);
    }

    /// <summary>
    /// 国庆版本隐藏技能释放范围特效（GM功能）
    /// </summary>
    public void PlatformShowGM()
    {
        // Called from Awake, so the GM object starts hidden.
        GM.SetActive(false);
    }
    #endregion
}
