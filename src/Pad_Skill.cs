using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// The skill panel: the skills in the four HUD slots, the active skills that can go into a slot
/// and the status skills (from PadDataManager._skillData), upgrading the chosen skill, putting it
/// into a slot, and the guild martial arts (古武术) part. The data holder calls back here when
/// the server answers.
/// </summary>
public class Pad_Skill : PadBase
{
    public UITexture MainBg;

    /// <summary>
    /// The HUD slots 1..4 (index pos - 1).
    /// </summary>
    public List<ShowSkillItem> SkillSlots = new List<ShowSkillItem>();

    /// <summary>
    /// Rows of the active skills that can go into a slot (_skillData.ZDReplaceSkills, in order).
    /// </summary>
    public List<SkillReplaceItem> ReplaceItems = new List<SkillReplaceItem>();

    /// <summary>
    /// Rows of the status skills (_skillData.StateReplaceSkills, in order).
    /// </summary>
    public List<SkillReplaceItem> StatusItems = new List<SkillReplaceItem>();

    /// <summary>
    /// The guild martial arts part, shown to players in a guild.
    /// </summary>
    public GameObject WushuRoot;

    /// <summary>
    /// Base id of the skill being put into a slot, until the server answers.
    /// </summary>
    public int NewSkillforSwap;

    /// <summary>
    /// The slot it goes into.
    /// </summary>
    public int NowSelectSkillSlotSwapPos;

    /// <summary>
    /// Base id of the skill chosen in the lists.
    /// </summary>
    public int SelectBaseSkillID;

    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
        if (isShow)
        {
            InitSkillShow();
        }
        else
        {
            LuaHelper.UnloadObject("MainBg", false);
        }
    }

    public void InitSkillShow()
    {
        initPlayerSkills();
        initSkillReplaceItemsShow();
        initSkillReplaceItemsInfoShow();
    }

    /// <summary>
    /// Shows in each slot the skill the HUD has there.
    /// </summary>
    public void initPlayerSkills()
    {
        for (int pos = 1; pos <= SkillSlots.Count; pos++)
        {
            int skillId = GetSkillUse() != null ? GetSkillUse().GetSkillSlotsIDByPos(pos) : 0;
            ReflashSkillSlotsShow(skillId != 0 ? PadDataManager._skillData.GetBaseSkillIDBySkillId(skillId) : 0, pos);
        }
    }

    /// <summary>
    /// Slot pos now holds base skill baseSkillID (0: empty).
    /// </summary>
    public void ReflashSkillSlotsShow(int baseSkillID, int pos)
    {
        if (pos < 1 || pos > SkillSlots.Count || SkillSlots[pos - 1] == null)
        {
            return;
        }
        ShowSkillItem slot = SkillSlots[pos - 1];
        slot.BaseSkillID = baseSkillID;
        if (slot.SkillIcon != null)
        {
            slot.SkillIcon.spriteName = baseSkillID != 0 ? string.Format("sk_{0}", baseSkillID) : string.Empty;
        }
        if (slot.SkillLevel != null)
        {
            PlayerSkl learned;
            slot.SkillLevel.text = PadDataManager._skillData._dicNowSkillID.TryGetValue(baseSkillID, out learned) ? learned.LV.ToString() : string.Empty;
        }
    }

    /// <summary>
    /// Fills the rows from the replaceable active and status skills; rows beyond them are hidden.
    /// </summary>
    public void initSkillReplaceItemsShow()
    {
        FillRows(ReplaceItems, PadDataManager._skillData.ZDReplaceSkills);
        FillRows(StatusItems, PadDataManager._skillData.StateReplaceSkills);
    }

    /// <summary>
    /// Marks the rows whose skill sits in a slot and the active status skill.
    /// </summary>
    public void initSkillReplaceItemsInfoShow()
    {
        for (int i = 0; i < ReplaceItems.Count; i++)
        {
            SkillReplaceItem row = ReplaceItems[i];
            if (row == null || row.SkillPutOnOffLabel == null)
            {
                continue;
            }
            row.SkillPutOnOffLabel.text = GetSlotOf(row.BaseSkillID) != 0 ? "卸下" : "装备";
        }
        for (int i = 0; i < StatusItems.Count; i++)
        {
            SkillReplaceItem row = StatusItems[i];
            if (row != null && row.SkillActivationSign != null)
            {
                PlayerSkl learned;
                row.SkillActivationSign.SetActive(PadDataManager._skillData._dicNowSkillID.TryGetValue(row.BaseSkillID, out learned) && learned.State == 1);
            }
        }
    }

    /// <summary>
    /// The server put a skill into a slot: the swap is over.
    /// </summary>
    public void SwapSkillRepalaceData()
    {
        NewSkillforSwap = 0;
        NowSelectSkillSlotSwapPos = 0;
        initPlayerSkills();
        initSkillReplaceItemsInfoShow();
    }

    /// <summary>
    /// The server took the skill out of slot pos: the slot is empty here and on the HUD.
    /// </summary>
    public void SwapOldSkill(int pos)
    {
        PlayerSkillUseController psuc = GetSkillUse();
        if (psuc != null)
        {
            psuc.ListSkillPosData.RemoveAll(p => p.Pos == pos);
            psuc.AddSkill(null, pos);
        }
        ReflashSkillSlotsShow(0, pos);
        initSkillReplaceItemsInfoShow();
    }

    /// <summary>
    /// A passive skill changed level (oldSkillID to newSkillID).
    /// </summary>
    public void UpdateBDSkill(int newSkillID, int oldSkillID)
    {
        InitSkillShow();
    }

    /// <summary>
    /// An active skill was learned or changed level (oldSkillID to newSkillID).
    /// </summary>
    public void UpdateAttSkill(int newSkillID, int oldSkillID)
    {
        InitSkillShow();
    }

    /// <summary>
    /// Status skill skillID is now the active one (_skillData has set the states): the rows and
    /// the HUD's passive skill buff show it.
    /// </summary>
    public void SetStatusSkillState(int skillID)
    {
        Pad_SkillData data = PadDataManager._skillData;
        data.NowActiveStatusSkill = data.GetBaseSkillIDBySkillId(skillID);
        initSkillReplaceItemsInfoShow();
        skillsInfo info;
        if (GUIManager.MainGUIPanel != null && data._dicNowSkills.TryGetValue(skillID, out info) && info != null)
        {
            GUIManager.MainGUIPanel.BeiDongSkillBuff.Desc = info.name + "\n" + string.Format(info.Content, info.ContentParam.Split(','));
            GUIManager.MainGUIPanel.BeiDongSkillBuff.BuffIcon = string.Format("buff_{0}", data.NowActiveStatusSkill);
            GUIManager.MainGUIPanel.UpdateBuff();
        }
    }

    /// <summary>
    /// Shows the guild martial arts part to guild members and asks the server for its levels.
    /// </summary>
    public void GuWushuInit()
    {
        bool inGuild = PlayerManager.characterInfo.clanid > 0;
        if (WushuRoot != null)
        {
            WushuRoot.SetActive(inGuild);
        }
        if (inGuild)
        {
            CServicesGuild.SendGuildSkill();
        }
    }

    public void SelectSkill(int baseSkillID)
    {
        SelectBaseSkillID = baseSkillID;
    }

    /// <summary>
    /// A row of the active skills was clicked: its skill is the chosen one.
    /// </summary>
    public void OnClickSkillRow(int row)
    {
        SelectSkill(ReplaceItems[row].BaseSkillID);
    }

    /// <summary>
    /// A row's 卸下 (SkillPutOnOffBtn): its skill is taken out of the slot that holds it.
    /// </summary>
    public void OnClickPutOnOff(int row)
    {
        int pos = GetSlotOf(ReplaceItems[row].BaseSkillID);
        if (pos != 0)
        {
            CServicesSkill.SendDownSkillPos(pos);
        }
    }

    /// <summary>
    /// A status row was clicked: its skill is to be the active status skill (SkillActivationSign).
    /// </summary>
    public void OnClickStatusRow(int row)
    {
        CServicesSkill.SendPutOnStatusSkillActivation(StatusItems[row].SkillID, (int)EStateSkill.ON);
    }

    /// <summary>
    /// Learns the chosen skill, or raises it one level (the next level's id is the current one
    /// plus one), through the request of its kind (SKILL_TYPE_OLD 1 attack, 2 qi, 3 assist).
    /// </summary>
    public void OnClickUpgrade()
    {
        Pad_SkillData data = PadDataManager._skillData;
        int nextSkillId;
        PlayerSkl learned;
        List<skillsInfo> book;
        if (data._dicNowSkillID.TryGetValue(SelectBaseSkillID, out learned))
        {
            nextSkillId = learned.ID + 1;
            if (!data._dicALlSkills.ContainsKey(nextSkillId))
            {
                return;
            }
        }
        else if (data._dicBookALlSkills.TryGetValue(SelectBaseSkillID, out book) && book.Count > 0)
        {
            nextSkillId = (int)book[0].skid;
        }
        else
        {
            return;
        }
        T_base_skill_catagory cat;
        if (!LoadConfigManager.SkillCatagoryContainer.dict.TryGetValue(SelectBaseSkillID, out cat))
        {
            return;
        }
        switch (cat.SKILL_TYPE_OLD)
        {
            case 1:
                CServicesSkill.SendSkillAttUpgrade(nextSkillId);
                break;
            case 2:
                CServicesSkill.SendSkillQiUpgrade(nextSkillId);
                break;
            case 3:
                CServicesSkill.SendSkillAssUpgrade(nextSkillId);
                break;
        }
    }

    /// <summary>
    /// Puts the chosen learned skill into slot pos (slot kinds by SKILL_TYPE_OLD 1, 2, 3: 1, 4, 2).
    /// </summary>
    public void OnClickPutOn(int pos)
    {
        Pad_SkillData data = PadDataManager._skillData;
        PlayerSkl learned;
        T_base_skill_catagory cat;
        if (!data._dicNowSkillID.TryGetValue(SelectBaseSkillID, out learned) || !LoadConfigManager.SkillCatagoryContainer.dict.TryGetValue(SelectBaseSkillID, out cat))
        {
            return;
        }
        int slotType = cat.SKILL_TYPE_OLD == 1 ? 1 : cat.SKILL_TYPE_OLD == 2 ? 4 : cat.SKILL_TYPE_OLD == 3 ? 2 : 0;
        NewSkillforSwap = SelectBaseSkillID;
        NowSelectSkillSlotSwapPos = pos;
        CServicesSkill.SendPutOnSkillPos(pos, learned.ID, slotType);
    }

    private void FillRows(List<SkillReplaceItem> rows, List<int> baseSkillIds)
    {
        Pad_SkillData data = PadDataManager._skillData;
        for (int i = 0; i < rows.Count; i++)
        {
            SkillReplaceItem row = rows[i];
            if (row == null)
            {
                continue;
            }
            bool used = baseSkillIds != null && i < baseSkillIds.Count;
            if (row.SkillIcon != null)
            {
                row.SkillIcon.gameObject.SetActive(used);
            }
            if (!used)
            {
                row.BaseSkillID = 0;
                row.SkillID = 0;
                row.skillInfo = null;
                continue;
            }
            int baseId = baseSkillIds[i];
            PlayerSkl learned;
            List<skillsInfo> book;
            skillsInfo info = null;
            bool isLearned = data._dicNowSkillID.TryGetValue(baseId, out learned);
            if (isLearned)
            {
                data._dicALlSkills.TryGetValue(learned.ID, out info);
            }
            else if (data._dicBookALlSkills.TryGetValue(baseId, out book) && book.Count > 0)
            {
                info = book[0];
            }
            row.BaseSkillID = baseId;
            row.skillInfo = info;
            row.SkillID = info != null ? (int)info.skid : 0;
            if (row.SkillIcon != null)
            {
                row.SkillIcon.spriteName = string.Format("sk_{0}", baseId);
            }
            if (row.SkillName != null)
            {
                row.SkillName.text = info != null ? info.name : string.Empty;
            }
            if (row.SkillLock != null)
            {
                row.SkillLock.SetActive(!isLearned);
            }
            if (row.SkillPutOnOffBtn != null)
            {
                row.SkillPutOnOffBtn.SetActive(isLearned);
            }
        }
    }

    /// <summary>
    /// The HUD slot holding base skill baseSkillID, or 0.
    /// </summary>
    private int GetSlotOf(int baseSkillID)
    {
        PlayerSkillUseController psuc = GetSkillUse();
        if (psuc == null || baseSkillID == 0)
        {
            return 0;
        }
        for (int i = 0; i < psuc.ListSkillPosData.Count; i++)
        {
            if (PadDataManager._skillData.GetBaseSkillIDBySkillId(psuc.ListSkillPosData[i].TargetID) == baseSkillID)
            {
                return psuc.ListSkillPosData[i].Pos;
            }
        }
        return 0;
    }

    private static PlayerSkillUseController GetSkillUse()
    {
        return GUIManager.MainGUIPanel != null ? GUIManager.MainGUIPanel.playerskillusec : null;
    }
}
