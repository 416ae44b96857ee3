// Stand-in for NGUI: UITweener, TweenAlpha/Position/Scale/Rotation, UIPlayTween and AnimationOrTween; tweens run over the frame loop and fire onFinished.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AnimationOrTween
{
    public enum Direction
    {
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }
}

/// <summary>
/// Moves a value from "from" to "to" over <see cref="duration"/> seconds while enabled, one
/// step per frame. A one-pass tween disables itself at the end and runs onFinished.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
    public enum Style
    {
        Once,
        Loop,
        PingPong,
    }

    /// <summary>The tween whose onFinished is running.</summary>
    public static UITweener current;

    public Style style = Style.Once;
    public float duration = 1f;
    public float delay;
    public int tweenGroup;

    public List<EventDelegate> onFinished = new List<EventDelegate>();

    float mFactor;
    float mDirection = 1f;
    bool mStarted;
    float mWait;

    float amountPerDelta
    {
        get { return duration > 0f ? 1f / duration : 1000f; }
    }

    void Update()
    {
        float delta = Time.deltaTime;
        if (!mStarted)
        {
            mStarted = true;
            mWait = delay;
        }
        if (mWait > 0f)
        {
            mWait -= delta;
            return;
        }
        mFactor += mDirection * amountPerDelta * delta;
        if (style == Style.Loop)
        {
            if (mFactor > 1f)
            {
                mFactor -= (float)Math.Floor(mFactor);
            }
        }
        else if (style == Style.PingPong)
        {
            if (mFactor > 1f)
            {
                mFactor = 2f - mFactor;
                mDirection = -mDirection;
            }
            else if (mFactor < 0f)
            {
                mFactor = -mFactor;
                mDirection = -mDirection;
            }
        }
        if (style == Style.Once && (mFactor > 1f || mFactor < 0f))
        {
            mFactor = Mathf.Clamp01(mFactor);
            Sample(mFactor, true);
            enabled = false;
            UITweener previous = current;
            current = this;
            try
            {
                EventDelegate.Execute(onFinished);
            }
            finally
            {
                current = previous;
            }
        }
        else
        {
            Sample(mFactor, false);
        }
    }

    public void Sample(float factor, bool isFinished)
    {
        OnUpdate(Mathf.Clamp01(factor), isFinished);
    }

    protected abstract void OnUpdate(float factor, bool isFinished);

    public void PlayForward()
    {
        Play(true);
    }

    public void PlayReverse()
    {
        Play(false);
    }

    /// <summary>Plays from where the tween stands towards "to" (forward) or "from".</summary>
    public void Play(bool forward)
    {
        mDirection = forward ? 1f : -1f;
        if (!enabled)
        {
            mStarted = false;
            enabled = true;
        }
    }

    /// <summary>Plays the other way from where it stands.</summary>
    internal void Toggle()
    {
        Play(mDirection < 0f);
    }

    /// <summary>Goes back to the start of the direction it plays in and shows that value.</summary>
    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mDirection < 0f ? 1f : 0f;
        Sample(mFactor, false);
    }

    /// <summary>onFinished becomes this one entry.</summary>
    public void SetOnFinished(EventDelegate del)
    {
        EventDelegate.Set(onFinished, del);
    }

    /// <summary>The object's tween of type T (added if missing), set to play once forward from its start.</summary>
    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp == null)
        {
            comp = go.AddComponent<T>();
        }
        comp.mStarted = false;
        comp.duration = duration;
        comp.mFactor = 0f;
        comp.mDirection = 1f;
        comp.style = Style.Once;
        comp.enabled = true;
        return comp;
    }

    /// <summary>After Begin: a zero duration jumps straight to the end.</summary>
    protected void FinishIfInstant()
    {
        if (duration <= 0f)
        {
            Sample(1f, true);
            enabled = false;
        }
    }
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    UIRect mRect;
    float mAlpha = 1f;

    UIRect rect
    {
        get
        {
            if (mRect == null)
            {
                mRect = GetComponent<UIRect>();
                if (mRect == null)
                {
                    mRect = GetComponentInChildren<UIRect>();
                }
            }
            return mRect;
        }
    }

    /// <summary>Alpha of the object's widget or panel (or of the first one under it).</summary>
    public float value
    {
        get { return rect != null ? rect.alpha : mAlpha; }
        set
        {
            mAlpha = value;
            if (rect != null)
            {
                rect.alpha = value;
            }
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from + (to - from) * factor;
    }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha comp = Begin<TweenAlpha>(go, duration);
        comp.from = comp.value;
        comp.to = alpha;
        comp.FinishIfInstant();
        return comp;
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localPosition = from + (to - from) * factor;
    }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition comp = Begin<TweenPosition>(go, duration);
        comp.from = go.transform.localPosition;
        comp.to = pos;
        comp.FinishIfInstant();
        return comp;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localScale = from + (to - from) * factor;
    }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale comp = Begin<TweenScale>(go, duration);
        comp.from = go.transform.localScale;
        comp.to = scale;
        comp.FinishIfInstant();
        return comp;
    }
}

/// <summary>Turns the object between two sets of Euler angles.</summary>
public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localRotation = Quaternion.Euler(from + (to - from) * factor);
    }
}

/// <summary>
/// Plays the tweens of a target object (and its children if asked) forward or back, on a
/// click or when told, and runs onFinished once all of them have ended.
/// </summary>
public class UIPlayTween : MonoBehaviour
{
    /// <summary>The player whose onFinished is running.</summary>
    public static UIPlayTween current;

    public GameObject tweenTarget;
    public int tweenGroup;
    public bool includeChildren;
    public AnimationOrTween.Direction playDirection = AnimationOrTween.Direction.Forward;

    public List<EventDelegate> onFinished = new List<EventDelegate>();

    int mActive;

    void OnClick()
    {
        if (enabled)
        {
            Run(playDirection == AnimationOrTween.Direction.Toggle, playDirection != AnimationOrTween.Direction.Reverse);
        }
    }

    public void Play(bool forward)
    {
        Run(false, forward);
    }

    void Run(bool toggle, bool forward)
    {
        GameObject go = tweenTarget != null ? tweenTarget : gameObject;
        UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>(true) : go.GetComponents<UITweener>();
        mActive = 0;
        foreach (UITweener tw in tweens)
        {
            if (tw.tweenGroup != tweenGroup)
            {
                continue;
            }
            mActive++;
            EventDelegate done = new EventDelegate(OnTweenFinished);
            done.oneShot = true;
            tw.onFinished.Add(done);
            if (toggle)
            {
                tw.Toggle();
            }
            else
            {
                tw.Play(forward);
            }
        }
    }

    void OnTweenFinished()
    {
        if (--mActive != 0)
        {
            return;
        }
        UIPlayTween previous = current;
        current = this;
        try
        {
            EventDelegate.Execute(onFinished);
        }
        finally
        {
            current = previous;
        }
    }
}
