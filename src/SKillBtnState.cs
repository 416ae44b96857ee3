/// <summary>
/// Whether a skill button can be used yet.
/// </summary>
public enum SKillBtnState
{
    Locked = 0,
    Unlocked,
}
