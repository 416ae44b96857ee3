/// <summary>
/// Leveled trace lines and the formatting of language-table templates ("{0}" placeholders).
/// </summary>
public class DebugTrace
{
    /// <summary>
    /// Level 2 and above is an error, 1 a warning, 0 an ordinary line.
    /// </summary>
    public static void add(int level, string message)
    {
        if (level >= 2)
        {
            UnityEngine.Debug.LogError(message);
        }
        else if (level == 1)
        {
            UnityEngine.Debug.LogWarning(message);
        }
        else
        {
            UnityEngine.Debug.Log(message);
        }
    }

    /// <summary>
    /// Fills the template's {0}, {1}... with the given strings.
    /// </summary>
    public static string Printf(string format, params string[] args)
    {
        return string.Format(format, args);
    }
}
