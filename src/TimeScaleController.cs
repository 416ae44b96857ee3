// ======================================================================
// 概要：  控制场景时间速度变化类
// ======================================================================

using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Mogo.Util;
using Object = UnityEngine.Object;
using Vector3 = UnityEngine.Vector3;

/// <summary>
/// 场景速度缩放控制器
/// </summary>
public class TimeScaleController
{
    /// <summary>
    /// Drives Unity's global Time.timeScale along an animation curve, after an optional delay.
    /// DelayStartTimeCurve cancels any pending frame timer, then starts the curve either now or
    /// when the timer fires. StartTimeScaleCurve replaces any running coroutine; the coroutine
    /// samples the curve each frame into CurrentTimeScale. While a curve runs, Update must be
    /// called every frame to copy that value into Time.timeScale. Finishing, stopping or disabling
    /// resets the scale to 1.
    /// </summary>
    public float CurrentTimeScale;

    bool CanTimeScale;
    uint DelayTimerId;

    public TimeScaleController()
    {
        CanTimeScale = true;
        curScaleCurveValue = 1.0f;
    }

    bool isCurScale = false;
    /// <summary>
    /// 使timescale一直处于一个固定值
    /// </summary>
    public void Update()
    {
        // Outside a running curve, Update leaves Time.timeScale untouched.
        if(isCurScale)
        {
            Time.timeScale = CurrentTimeScale;
        }

    }
    /// <summary>
    /// 是否启用时间缩放
    /// </summary>
    public void EnableTimeScale(bool value)
    {
        CanTimeScale = value;
        // Disabling also cancels any pending or running curve and restores a scale of 1.
        if(!value)
        {
            StopTimeScaleCur();
        }
    }

    /// <summary>
    /// 开始计时间缩放曲线计时
    /// </summary>
    /// <param name="curveData"></param>
    public void DelayStartTimeCurve(TimeScaleCurve curveData)
    {
        // Cancelling the earlier timer means only the most recent request starts a curve.
        if (DelayTimerId != 0)
        {
            FrameTimerHeap.DelTimer(DelayTimerId);
            DelayTimerId = 0;
        }

        if (curveData.delay > 0)
        {
            DelayTimerId = FrameTimerHeap.AddTimer((uint)curveData.delay, 0, () =>
            {
                GameManager.timeScaleController.StartTimeScaleCurve(curveData);
            });
        }
        else
        {
            GameManager.timeScaleController.StartTimeScaleCurve(curveData);
        }
        
    }

    void StartTimeScaleCurve(TimeScaleCurve curveData)
    {
        // The timer has fired or was never set, so clearing the id stops a later StopTimeScaleCur
        // from deleting a spent timer.
        DelayTimerId = 0;
        if (!CanTimeScale)
            return;

        if (curveData == null)
            return;
        
        if (timescaleIEnum != null)
            GameManager.Instance.StopCoroutine(timescaleIEnum);

        timescaleIEnum = ChangeTimeScaleByCurve(curveData);

        GameManager.Instance.StartCoroutine(timescaleIEnum);
    }

    IEnumerator ChangeTimeScaleByCurve(TimeScaleCurve curveData)
    {
        isCurScale = true;
        float passtm = 0;
        float curveTm = 0;

        while (passtm < curveData.totalTm)
        {
            // Unscaled time keeps the curve's progress from being slowed by the scale it sets.
            passtm += Time.unscaledDeltaTime;

            curveTm = passtm / curveData.totalTm;

            // Example: with totalTm 2 and passtm 2.1, curveTm is 1.05 and is clamped to 1, the
            // curve's end.
            if (curveTm > 1)
                curveTm = 1;
            curScaleCurveValue = curveData.tAnimCurve.Evaluate(curveTm);

            CurrentTimeScale = curScaleCurveValue;
            yield return null;
        }

        isCurScale = false;
        timescaleIEnum = null;
        Reset();
    }

    /// <summary>
    /// 强制停止timescale 曲线
    /// </summary>
    public void StopTimeScaleCur()
    {
        if (DelayTimerId != 0)
        {
            FrameTimerHeap.DelTimer(DelayTimerId);
            DelayTimerId = 0;
        }

        if(timescaleIEnum != null)
            GameManager.Instance.StopCoroutine(timescaleIEnum);

        isCurScale = false;

        Reset();
    }

    float curScaleCurveValue = 1;

    IEnumerator timescaleIEnum;

    void Reset()
    {
        curScaleCurveValue = 1;
        CurrentTimeScale = 1.0f;

        // Set directly, because Update stops writing once isCurScale is false.
        Time.timeScale = 1.0f;
    }

    
}
