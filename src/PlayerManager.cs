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
}
