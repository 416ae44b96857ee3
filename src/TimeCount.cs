using UnityEngine;

/// <summary>
/// A countdown started with the seconds left (a revive time, a draw cooldown); GetLeftTime gives the
/// seconds still left on the game's clock, 0 or less once it has run out.
/// </summary>
public class TimeCount
{
    private float endTime;

    public TimeCount(double seconds)
    {
        endTime = Time.realtimeSinceStartup + (float)seconds;
    }

    public float GetLeftTime()
    {
        return endTime - Time.realtimeSinceStartup;
    }
}
