using System;

/// <summary>
/// The game's log: every level goes to the engine's log (UnityEngine.Debug).
/// </summary>
public static class LoggerHelper
{
    /// <summary>
    /// With showStack the current call stack follows the message, to show who logged it.
    /// </summary>
    public static void Debug(object message, bool showStack = false)
    {
        UnityEngine.Debug.Log(showStack ? message + Environment.NewLine + Environment.StackTrace : message);
    }

    public static void Info(string message)
    {
        UnityEngine.Debug.Log(message);
    }

    public static void Warning(string message)
    {
        UnityEngine.Debug.LogWarning(message);
    }
}
