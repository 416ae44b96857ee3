using System.Collections.Generic;
using UnityEngine;
using com.game.data.bean;

/// <summary>
/// The local player's side of the game: its own data (characterInfo), its items (bagPacks), the
/// other fighters in view (Recipients) and its skills' release rows. One component lives for the
/// whole game.
/// </summary>
public class PlayerManager : MonoBehaviour
{
    public static PlayerManager Instance;

    public static RoleInfo characterInfo = new RoleInfo();

    public static BagPacks bagPacks = new BagPacks();

    /// <summary>
    /// Fighters in view other than the local player (monsters, other players, partners), by
    /// fighter id.
    /// </summary>
    public Dictionary<string, BaseController> Recipients = new Dictionary<string, BaseController>();

    /// <summary>
    /// How each skill is released (animation, range, combo, warning area), by base skill id.
    /// </summary>
    public Dictionary<int, T_base_skill_release> DicSkillRelease
    {
        get { return LoadConfigManager.SkillReleaseContainer.Dict; }
    }

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Base skill id of a skill level: an active (zd) skill, then a mecha (sz) skill, then an
    /// auxiliary (fz) skill; 0 when no table has it.
    /// </summary>
    public int GetBaseskillidBySkid(int skid)
    {
        if (LoadConfigManager.ZdSkillContainer.dict.ContainsKey(skid))
        {
            return LoadConfigManager.ZdSkillContainer.dict[skid].BASE_SKILL_ID;
        }

        if (LoadConfigManager.SzSkillContainer.dict.ContainsKey(skid))
        {
            return LoadConfigManager.SzSkillContainer.dict[skid].BASE_SKILL_ID;
        }

        if (LoadConfigManager.FzSkillContainer.dict.ContainsKey(skid))
        {
            return LoadConfigManager.FzSkillContainer.dict[skid].BASE_SKILL_ID;
        }

        return 0;
    }

    /// <summary>
    /// Slot type a skill is released from, by the table that has it: Const.SkillType_ZDSKILL,
    /// SkillType_SZSKILL or SkillType_FZSKILL; SkillType_EmptySKILL when none has it.
    /// </summary>
    public int GetSkTypeBySkid(int skid)
    {
        if (LoadConfigManager.ZdSkillContainer.dict.ContainsKey(skid))
        {
            return Const.SkillType_ZDSKILL;
        }

        if (LoadConfigManager.SzSkillContainer.dict.ContainsKey(skid))
        {
            return Const.SkillType_SZSKILL;
        }

        if (LoadConfigManager.FzSkillContainer.dict.ContainsKey(skid))
        {
            return Const.SkillType_FZSKILL;
        }

        return Const.SkillType_EmptySKILL;
    }

    /// <summary>
    /// Release row of a skill level's base skill, or null.
    /// </summary>
    public T_base_skill_release GetBaseSkillReleaseBySkid(int skid)
    {
        T_base_skill_release sr = null;
        DicSkillRelease.TryGetValue(GetBaseskillidBySkid(skid), out sr);
        return sr;
    }

    /// <summary>
    /// Works out and shows what a hit does (damage words, delayed damage, knock-back).
    /// </summary>
    public static DamageProcess DamageProcess = new DamageProcess();

    /// <summary>
    /// Set once the player's skills are set up after a login (InitSkillBase); cleared by a new
    /// login's data.
    /// </summary>
    public bool bInit;

    /// <summary>
    /// Titles the player wears, by title id.
    /// </summary>
    public List<int> wornTitles = new List<int>();

    /// <summary>
    /// Every title the player owns, as the server listed it.
    /// </summary>
    public List<Com.Message.obretix_wwPlayerTitleMsg> titles = new List<Com.Message.obretix_wwPlayerTitleMsg>();

    private Dictionary<int, skillsInfo> zdSkillInfos = new Dictionary<int, skillsInfo>();
    private Dictionary<int, skillsInfo> szSkillInfos = new Dictionary<int, skillsInfo>();
    private GameObject selectRoot;

    /// <summary>
    /// The local player's controller.
    /// </summary>
    public PlayController PlayerController
    {
        get { return PlayController.Instance; }
    }

    /// <summary>
    /// Drops the skill levels read so far, so the next reads come from the tables anew, and lists
    /// anew every active skill level of the character's career for the skill data
    /// (PadDataManager._skillData: by skill id, and by base skill id in level order, then sorted
    /// into its categories) and every partner skill level (the fz table, _partnerData's
    /// _dicAllPartnerSkills, and by base skill id in level order, _dicAllPartnerSkillBooks); the auto-skill choice is stored per character, so its key follows the character now in.
    /// </summary>
    public void ClearSkillDics()
    {
        zdSkillInfos.Clear();
        szSkillInfos.Clear();
        Pad_SkillData data = PadDataManager._skillData;
        data._dicALlSkills.Clear();
        data._dicBookALlSkills.Clear();
        foreach (com.game.data.bean.T_base_zd_skill zd in LoadConfigManager.ZdSkillContainer.dict.Values)
        {
            if (zd.CAREER != characterInfo.carr)
            {
                continue;
            }
            skillsInfo info = SetAttSkillInfo(zd, false);
            data._dicALlSkills[zd.SKILL_ID] = info;
            List<skillsInfo> book;
            if (!data._dicBookALlSkills.TryGetValue(zd.BASE_SKILL_ID, out book))
            {
                book = new List<skillsInfo>();
                data._dicBookALlSkills[zd.BASE_SKILL_ID] = book;
            }
            book.Add(info);
            book.Sort((a, b) => a.sklvl.CompareTo(b.sklvl));
        }
        Dictionary<int, skillsInfo> partnerSkills = PadDataManager._partnerData._dicAllPartnerSkills;
        Dictionary<int, List<skillsInfo>> partnerBooks = PadDataManager._partnerData._dicAllPartnerSkillBooks;
        partnerSkills.Clear();
        partnerBooks.Clear();
        foreach (com.game.data.bean.T_base_fz_skill fz in LoadConfigManager.FzSkillContainer.dict.Values)
        {
            skillsInfo info = new skillsInfo();
            info.skid = (uint)fz.SKILL_ID;
            info.baseSkID = fz.BASE_SKILL_ID;
            info.sklvl = (uint)fz.SKILL_LEVEL;
            info.name = fz.NAME;
            info.SkillType = fz.SKILL_TYPE;
            info.Skill_CD = fz.SKILL_CD;
            info.CasterTime = fz.CASTER_TIME;
            info.ItemID = fz.ITEM_ID;
            info.ItemNum = fz.ITEM_NUM;
            info.Content = fz.CONTENT;
            info.ContentParam = fz.CONTENT_PARAM;
            partnerSkills[fz.SKILL_ID] = info;
            List<skillsInfo> levels;
            if (!partnerBooks.TryGetValue(fz.BASE_SKILL_ID, out levels))
            {
                levels = new List<skillsInfo>();
                partnerBooks[fz.BASE_SKILL_ID] = levels;
            }
            levels.Add(info);
            levels.Sort((a, b) => a.sklvl.CompareTo(b.sklvl));
        }
        GameManager.GameConst.SetPlayerInfoRefersConst();
        data.SetSkillInfo();
    }

    /// <summary>
    /// Sets the skills up anew (after a login or a reconnect).
    /// </summary>
    public void InitSkillBase()
    {
        ClearSkillDics();
        bInit = true;
    }

    /// <summary>
    /// One skill level as the skill panels read it: a one-key (sz) skill when isSZ, else an active
    /// (zd) one; null when the table has no such level.
    /// </summary>
    public skillsInfo GetSkillInfo(int skid, bool isSZ)
    {
        skillsInfo info;
        if (isSZ)
        {
            if (!szSkillInfos.TryGetValue(skid, out info) && LoadConfigManager.SzSkillContainer.dict.ContainsKey(skid))
            {
                com.game.data.bean.T_base_sz_skill sz = LoadConfigManager.SzSkillContainer.dict[skid];
                info = new skillsInfo();
                info.skid = (uint)sz.SKILL_ID;
                info.baseSkID = sz.BASE_SKILL_ID;
                info.sklvl = (uint)sz.SKILL_LEVEL;
                info.name = sz.NAME;
                info.SkillType = Const.SkillType_SZSKILL;
                info.Skill_CD = sz.SKILL_CD;
                info.CasterTime = sz.CASTER_TIME;
                info.CostNeili = sz.COST_NEILI;
                info.Content = sz.CONTENT;
                info.ContentParam = sz.CONTENT_PARAM;
                info.SkillEffect = sz.SKILL_EFFECT;
                info.Add_Battle = sz.ADD_BATTLE;
                szSkillInfos[skid] = info;
            }
            return info;
        }
        if (!zdSkillInfos.TryGetValue(skid, out info) && LoadConfigManager.ZdSkillContainer.dict.ContainsKey(skid))
        {
            info = SetAttSkillInfo(LoadConfigManager.ZdSkillContainer.dict[skid], true);
        }
        return info;
    }

    /// <summary>
    /// A skill level of the active (zd) table as the skill panels read it; kept for later reads
    /// when keep is set.
    /// </summary>
    public skillsInfo SetAttSkillInfo(com.game.data.bean.T_base_zd_skill zd, bool keep)
    {
        if (zd == null)
        {
            return null;
        }
        skillsInfo info = new skillsInfo();
        info.skid = (uint)zd.SKILL_ID;
        info.baseSkID = zd.BASE_SKILL_ID;
        info.sklvl = (uint)zd.SKILL_LEVEL;
        info.name = zd.NAME;
        info.SkillType = zd.SKILL_TYPE;
        info.Career = zd.CAREER;
        info.Skill_CD = zd.SKILL_CD;
        info.CasterTime = zd.CASTER_TIME;
        info.CostNeili = zd.COST_NEILI;
        info.StudyLv = zd.STUDY_LEVEL;
        info.CostMoney = zd.COST_MONEY;
        info.CostLilian = zd.COST_LILIAN;
        info.ItemID = zd.ITEM_ID;
        info.ItemNum = zd.ITEM_NUM;
        info.Content = zd.CONTENT;
        info.ContentParam = zd.CONTENT_PARAM;
        info.SkillEffect = zd.SKILL_EFFECT;
        info.Add_Battle = zd.ADD_BATTLE;
        if (keep)
        {
            zdSkillInfos[zd.SKILL_ID] = info;
        }
        return info;
    }

    /// <summary>
    /// The normal attack of the player's career: its lowest level in the active table, or null.
    /// </summary>
    public skillsInfo GetNormalAttInfo()
    {
        com.game.data.bean.T_base_zd_skill att = null;
        foreach (com.game.data.bean.T_base_zd_skill zd in LoadConfigManager.ZdSkillContainer.dict.Values)
        {
            if (zd.SKILL_TYPE == Const.SkillType_NormalSKILL && zd.CAREER == (int)characterInfo.carr && (att == null || zd.SKILL_LEVEL < att.SKILL_LEVEL))
            {
                att = zd;
            }
        }
        return att == null ? null : GetSkillInfo(att.SKILL_ID, false);
    }

    /// <summary>
    /// The titles the player owns (S_GET_TITLE_DATA); worn ones are those in state 1.
    /// </summary>
    public void InitAchives(Com.Message.obretix_wwS_GET_TITLE_DATA msg)
    {
        titles.Clear();
        titles.AddRange(msg.TitleMsg);
        wornTitles.Clear();
        foreach (Com.Message.obretix_wwPlayerTitleMsg t in msg.TitleMsg)
        {
            if (t.State == 1)
            {
                wornTitles.Add(t.TitleID);
            }
        }
    }

    public void AddTitle(int titleId)
    {
        if (!wornTitles.Contains(titleId))
        {
            wornTitles.Add(titleId);
        }
        UpdateMyHead();
    }

    public void RemoveTitle(int titleId)
    {
        wornTitles.Remove(titleId);
        UpdateMyHead();
    }

    /// <summary>
    /// The VIP mark in the player's name tag changed (bought or expired).
    /// </summary>
    public void SetVipName(PlayController player, uint vipEndTime, bool isNotVip)
    {
        UpdateMyHead();
    }

    /// <summary>
    /// The nobility rank in the player's name tag changed.
    /// </summary>
    public void SetnNobName(PlayController player, int noblv, int camp, bool show)
    {
        UpdateMyHead();
    }

    private void UpdateMyHead()
    {
        if (GUIManager.headsDisplay != null)
        {
            GUIManager.headsDisplay.UpdateHeadDisplayMine();
        }
    }

    /// <summary>
    /// A fighter came into view: its HP bar is made, hidden until a fight shows it.
    /// </summary>
    public void AddHeadHudText(string fighterId)
    {
        if (HeadTextEffectManager.Instance != null)
        {
            HeadTextEffectManager.Instance.SetHpShowState(fighterId, false);
        }
    }

    /// <summary>
    /// Fills a fighter's HP bar from its health.
    /// </summary>
    public void InitialHudtext(BaseController bc)
    {
        if (HeadTextEffectManager.Instance != null)
        {
            HeadTextEffectManager.Instance.UpdateHpShow(bc.FighterID, bc.components.health.currenthp, bc.components.health.maxHp);
        }
    }

    /// <summary>
    /// Marks the locked enemy with the selection ring (one at a time).
    /// </summary>
    public void AddSelectRoot(BaseController enemy)
    {
        RemoveSelectRoot();
        if (enemy == null)
        {
            return;
        }
        selectRoot = new GameObject("SelectRoot");
        selectRoot.transform.SetParent(enemy.transform, false);
    }

    public void RemoveSelectRoot()
    {
        if (selectRoot != null)
        {
            Destroy(selectRoot);
            selectRoot = null;
        }
    }

    /// <summary>
    /// The view around the player was synced: an automatic action waiting for it goes on.
    /// </summary>
    public void WaitPlayAction()
    {
        // The view can be synced in the frame the player's character is made, before it has
        // started (and has its parts).
        if (PlayController.Instance != null && PlayController.Instance.components != null && PlayController.Instance.components.aiMgr.running)
        {
            PlayController.Instance.components.aiMgr.doAct();
        }
    }

    /// <summary>
    /// A fighter died; for the local player the HP drops to 0 and its automatic actions stop.
    /// </summary>
    public void PlayerDie(Com.Message.obretix_wwS_PLAYER_DEAD msg)
    {
        if (PlayController.Instance == null || msg.FigherID != PlayController.Instance.FighterID)
        {
            return;
        }
        characterInfo.hp = 0;
        PlayController.Instance.components.aiMgr.stop();
    }
}
