/// <summary>
/// Where a prompt's item goes (TmPrompt.pos).
/// </summary>
public enum ItemPos
{
    /// <summary>
    /// 背包
    /// </summary>
    bag = 0,
}
