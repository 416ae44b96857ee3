/// <summary>
/// The stance a character is in, which picks its idle and run actions.
/// </summary>
public enum eReadyState
{
    Normal = 0,
    HideMount,
    /// <summary>
    /// 机甲变身
    /// </summary>
    MakeUp,
    HugNpc,
    Mount,
    Fast,
}
