using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Small helpers the panels share: time texts, a delayed call for coroutines, memory clean-up.
/// </summary>
public static class UtilityTools
{
    /// <summary>
    /// A second count as a countdown text. Type 1 gives minutes and seconds ("05:09" for 309, the
    /// minutes not capped at 59); any other type gives hours, minutes and seconds ("01:00:05").
    /// </summary>
    public static string ConvertIntToTimeFormat(int seconds, int type)
    {
        if (seconds < 0)
        {
            seconds = 0;
        }
        if (type == 1)
        {
            return string.Format("{0:00}:{1:00}", seconds / 60, seconds % 60);
        }
        return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds % 3600 / 60, seconds % 60);
    }

    /// <summary>
    /// A Unix time in seconds as a local date and time, e.g. "2024-03-05 14:07".
    /// </summary>
    public static string ConvertIntToDataTime(int seconds)
    {
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        return startTime.AddSeconds(seconds).ToString("yyyy-MM-dd HH:mm");
    }

    /// <summary>
    /// Waits delay seconds of game time, then calls action; run it with StartCoroutine.
    /// </summary>
    public static IEnumerator DelayToInvokeDo(Action action, float delay)
    {
        yield return new WaitForSeconds(delay);
        action();
    }

    /// <summary>
    /// Frees the memory of objects just destroyed, e.g. after a map's terrain is torn down.
    /// </summary>
    public static void GarbageCollect()
    {
        GC.Collect();
    }
}
