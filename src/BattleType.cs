/// <summary>
/// The server's battle type of a map (S_ENTER_MAP, S_SYN_MAP_PLAYER_NUM); 1 is the open world. The
/// tower (4) matches the exit battle types SEnterMap re-enters after a restart.
/// </summary>
public enum BattleType
{
    BATTLE_TYPE_SINGLE_INS = 2,
    BATTLE_TYPE_MUILT_INS = 3,
    BATTLE_TYPE_JCT = 4,
    BATTLE_TYPE_CAMP = 8,
    BATTLE_TYPE_WLXZ = 9,
}
