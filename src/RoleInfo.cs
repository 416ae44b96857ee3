using UnityEngine;

/// <summary>
/// The local player's own data (PlayerManager.characterInfo): who it is and its battle values.
/// </summary>
public class RoleInfo : BaseAttrInfo
{
    public string fighterId;
    public string name;
    /// <summary>
    /// Career, 1 to 4.
    /// </summary>
    public int carr;
    /// <summary>
    /// 0 male, 1 female.
    /// </summary>
    public uint sex;
    public uint camp;
    public uint level;
    /// <summary>
    /// MP (内力) and anger (怒气, a full bar is 1000).
    /// </summary>
    public int mp;
    public int agry;
    public int map_id;
    /// <summary>
    /// World position on the current map.
    /// </summary>
    public Vector3 pos;
}
