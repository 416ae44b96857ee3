using UnityEngine;

/// <summary>
/// A slow-motion effect: after delay milliseconds, Time.timeScale follows tAnimCurve over its
/// 0..1 range for totalTm seconds.
/// </summary>
public class TimeScaleCurve
{
    public int delay;
    public float totalTm;
    public AnimationCurve tAnimCurve;
}
