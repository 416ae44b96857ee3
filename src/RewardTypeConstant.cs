/// <summary>
/// Keys of the property sync (S_SYN_PROPERTY's key/value map): which player value a pair sets.
/// The code names the keys only; the numbers are this build's (the server stand-in uses the same).
/// </summary>
public enum RewardTypeConstant
{
    MONEY = 1,
    YB = 2,
    BINDYB = 3,
    EXP = 4,
    LILIAN = 5,
    WUXUN = 6,
    XUNSHOU = 7,
    HUNLI = 8,
    SKILLPOINT = 9,
    TITLE = 10,
    LEVEL = 11,
    DRAGONBIGREWARD = 12,
    SMALL = 13,
    BIG = 14,
    NORMAL = 15,
    ORIGINAL = 16,
}
