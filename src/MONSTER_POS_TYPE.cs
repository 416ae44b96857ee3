/// <summary>
/// What a map transfer (S_MAP_TRANSFER.Type) moves: a monster born, walking, closing in or on
/// alert, the local player moved on the map, or the player sent on to the next map. The code names
/// the kinds only; the numbers are this build's (the server stand-in uses the same).
/// </summary>
public enum MONSTER_POS_TYPE
{
    TYPE_BORN = 1,
    TYPE_NORMAL = 2,
    TYPE_AREA = 3,
    TYPE_ALERT = 4,
    TYPE_PLAYER = 5,
    TYPE_NEXT_MAP = 6,
}
