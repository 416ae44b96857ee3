using System;
using Mogo.Util;
using UnityEngine;

/// <summary>
/// The game's clock (APP.Instance.timer). It keeps the server time: the server sends it in Unix
/// milliseconds at login and with every heartbeat, and between two syncs it runs on with the real
/// clock. Dates are local DateTimes counted from 1970-01-01 turned to local time, as the callers'
/// own conversions do (Pad_WelFare.InitSignData, Pad_SevenDayTarget.SetTimeData). Until the first
/// sync the server clock follows the local one. It also schedules delayed and repeated calls.
/// </summary>
public partial class TimerManager
{
    private static readonly DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));

    /// <summary>
    /// Server opening time in Unix milliseconds, set from the login data.
    /// </summary>
    public long ServerOpenTime;

    private long serverMilliseconds;
    private int syncedAt;

    public TimerManager()
    {
        SetServerTime((long)(ConvertDateTimeInt(DateTime.Now) * 1000));
    }

    /// <summary>
    /// Milliseconds since the game started, on the real clock.
    /// </summary>
    public int getTimer()
    {
        return (int)(Time.realtimeSinceStartup * 1000);
    }

    public void SetServerTime(long milliseconds)
    {
        serverMilliseconds = milliseconds;
        syncedAt = getTimer();
    }

    public long GetServerMilliseconds()
    {
        return serverMilliseconds + (getTimer() - syncedAt);
    }

    public int GetServerSeconds()
    {
        return (int)(GetServerMilliseconds() / 1000);
    }

    /// <summary>
    /// Seconds the game has run today (since start, or since midnight on the server clock when
    /// it ran over it); the login's daily online time plus this is today's online time.
    /// </summary>
    public int DailyGameRunTime
    {
        get
        {
            int sinceMidnight = (int)GetServerTime().TimeOfDay.TotalSeconds;
            return Math.Min(getTimer() / 1000, sinceMidnight);
        }
    }

    public DateTime GetServerTime()
    {
        return startTime.AddMilliseconds(GetServerMilliseconds());
    }

    /// <summary>
    /// Unix seconds to a local DateTime.
    /// </summary>
    public DateTime ConvertIntDateTime(long seconds)
    {
        return startTime.AddSeconds(seconds);
    }

    /// <summary>
    /// A local DateTime to Unix seconds.
    /// </summary>
    public static double ConvertDateTimeInt(DateTime time)
    {
        return (time - startTime).TotalSeconds;
    }

    /// <summary>
    /// A second count as text with Chinese units, leading zero units left out: 90061 gives
    /// "1天1小时1分1秒". Without showSecond the seconds are dropped ("1天1小时1分").
    /// </summary>
    public static string get_time_ydms(uint seconds, bool showSecond)
    {
        uint day = seconds / 86400;
        uint hour = seconds % 86400 / 3600;
        uint minute = seconds % 3600 / 60;
        uint second = seconds % 60;
        string text = string.Empty;
        if (day > 0)
        {
            text += day + "天";
        }
        if (text.Length > 0 || hour > 0)
        {
            text += hour + "小时";
        }
        if (text.Length > 0 || minute > 0 || !showSecond)
        {
            text += minute + "分";
        }
        if (showSecond)
        {
            text += second + "秒";
        }
        return text;
    }

    /// <summary>
    /// Calls action once after delay ms: on the real clock when realTime is set, otherwise on the
    /// game clock, which slows down with Time.timeScale.
    /// </summary>
    public void doOnce(int delay, Action action, bool realTime = false)
    {
        AddTimer((uint)delay, 0, action, realTime);
    }

    /// <summary>
    /// Calls action count times, every interval ms, the first time one interval from now.
    /// </summary>
    public void doLoop(int interval, int count, Action action, bool realTime = false)
    {
        if (count <= 0)
        {
            return;
        }
        int left = count;
        uint id = 0;
        id = AddTimer((uint)interval, interval, () =>
        {
            left--;
            if (left <= 0)
            {
                DelTimer(id, realTime);
            }
            action();
        }, realTime);
    }

    private static uint AddTimer(uint start, int interval, Action action, bool realTime)
    {
        return realTime ? TimerHeap.AddTimer(start, interval, action) : FrameTimerHeap.AddTimer(start, interval, action);
    }

    private static void DelTimer(uint id, bool realTime)
    {
        if (realTime)
        {
            TimerHeap.DelTimer(id);
        }
        else
        {
            FrameTimerHeap.DelTimer(id);
        }
    }
}
