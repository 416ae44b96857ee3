using UnityEngine;

/// <summary>
/// A monster in view, as the map view messages describe it; MonsterController spawns and updates
/// from it.
/// </summary>
public class MonsterInfo : BaseAttrInfo
{
    public string fighterId;
    /// <summary>
    /// Id in the monster table.
    /// </summary>
    public uint MonsterID;
    /// <summary>
    /// Id of the map placement (scene monster) it came from.
    /// </summary>
    public int ObjectID;
    /// <summary>
    /// Monster, Boss or Cream.
    /// </summary>
    public ObjectType OT;
    /// <summary>
    /// Model id.
    /// </summary>
    public int Style;
    public string name;
    public uint level;
    /// <summary>
    /// Number of hp bars the boss panel shows.
    /// </summary>
    public int hpNumber;
    /// <summary>
    /// Position in server units (world units times Astar.Scale), as a vector (x, 0, y) and as x
    /// and y.
    /// </summary>
    public Vector3 pos;
    public int x;
    public int y;
    /// <summary>
    /// Fighter id of the player owning it (a turret), or empty.
    /// </summary>
    public string ownerid;
    /// <summary>
    /// Fighter id of the player a treasure-dig boss was called for, or empty.
    /// </summary>
    public string wabaofightid;
    /// <summary>
    /// A gathering point rather than a fighter.
    /// </summary>
    public bool isCollect;
    public float ShowScale = 1f;
    public int BornEffct;
    public int DeathEffect;
}
