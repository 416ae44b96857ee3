/// <summary>
/// Kind of a scene monster (T_base_scene_monster.MONSTER_TYPE); a gather point is clicked to collect.
/// </summary>
public enum eMonsterType
{
    Monster_Gather = 3,
}
