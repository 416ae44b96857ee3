/// <summary>
/// A partner's six quality grades, by the attribute ids the partner config uses for them
/// (GEN_PRO "id,value" and the element items' addition modulus "id,value;...").
/// </summary>
public enum ROLE_ATTRIBUTE
{
    mATTACK = 1,
    mDEF = 2,
    mLIFE = 3,
    mSPIRIT = 4,
    mACCURATE = 5,
    mBURST = 6,
}
