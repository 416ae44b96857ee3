// Stand-in for iTween (the tweening library): MoveTo (along a path or to a point), ScaleTo and ValueTo driven by a Hashtable of arguments, run over the frame loop; Stop ends a target's tweens.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        spring,
        easeInCubic,
    }

    private enum Kind
    {
        Move,
        Scale,
        Value,
    }

    private Kind kind;
    private Hashtable args;
    private float duration;
    private float elapsed;
    private EaseType ease;
    private bool isLocal;
    private Vector3[] points;
    private float fromValue;
    private float toValue;

    /// <summary>
    /// Moves the target through "path" (Transforms or Vector3s) or to "position" (a Transform or
    /// Vector3) or to the "x"/"y"/"z" given, in world space unless "islocal"; "time" or "speed"
    /// (units a second) sets how long it takes.
    /// </summary>
    public static void MoveTo(GameObject target, Hashtable args)
    {
        iTween tween = Begin(target, Kind.Move, args);
        Vector3 start = tween.isLocal ? target.transform.localPosition : target.transform.position;
        List<Vector3> list = new List<Vector3> { start };
        object path = Get(args, "path");
        if (path is Transform[] transforms)
        {
            foreach (Transform t in transforms)
            {
                list.Add(tween.isLocal ? t.localPosition : t.position);
            }
        }
        else if (path is Vector3[] vectors)
        {
            list.AddRange(vectors);
        }
        else
        {
            object position = Get(args, "position");
            Vector3 end = position is Transform pt ? (tween.isLocal ? pt.localPosition : pt.position)
                : position is Vector3 pv ? pv : start;
            if (position == null)
            {
                end = new Vector3(ToFloat(Get(args, "x"), start.x), ToFloat(Get(args, "y"), start.y), ToFloat(Get(args, "z"), start.z));
            }
            list.Add(end);
        }
        tween.points = list.ToArray();
        object speed = Get(args, "speed");
        if (speed != null && Get(args, "time") == null)
        {
            float length = 0f;
            for (int i = 1; i < tween.points.Length; i++)
            {
                length += Vector3.Distance(tween.points[i - 1], tween.points[i]);
            }
            float s = ToFloat(speed, 1f);
            tween.duration = s > 0f ? length / s : 0f;
        }
    }

    /// <summary>
    /// Scales the target to "scale" (a Vector3).
    /// </summary>
    public static void ScaleTo(GameObject target, Hashtable args)
    {
        iTween tween = Begin(target, Kind.Scale, args);
        object scale = Get(args, "scale");
        tween.points = new[] { target.transform.localScale, scale is Vector3 v ? v : target.transform.localScale };
    }

    /// <summary>
    /// Runs a number from "from" to "to", handing each step to the "onupdate" method of
    /// "onupdatetarget".
    /// </summary>
    public static void ValueTo(GameObject target, Hashtable args)
    {
        iTween tween = Begin(target, Kind.Value, args);
        tween.fromValue = ToFloat(Get(args, "from"), 0f);
        tween.toValue = ToFloat(Get(args, "to"), 0f);
    }

    /// <summary>
    /// Ends every tween running on the target, without their completion calls.
    /// </summary>
    public static void Stop(GameObject target)
    {
        foreach (iTween tween in target.GetComponents<iTween>())
        {
            tween.enabled = false;
            Destroy(tween);
        }
    }

    private static iTween Begin(GameObject target, Kind kind, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = args;
        tween.duration = ToFloat(Get(args, "time"), 1f);
        object ease = Get(args, "easetype");
        tween.ease = ease is EaseType e ? e : EaseType.linear;
        tween.isLocal = Get(args, "islocal") is bool b && b;
        return tween;
    }

    // Unity's iTween reads its keys without regard to case ("easeType" and "easetype" alike).
    private static object Get(Hashtable args, string key)
    {
        foreach (DictionaryEntry entry in args)
        {
            if (string.Equals((string)entry.Key, key, StringComparison.OrdinalIgnoreCase))
            {
                return entry.Value;
            }
        }
        return null;
    }

    private static float ToFloat(object value, float fallback)
    {
        return value == null ? fallback : Convert.ToSingle(value);
    }

    private void Update()
    {
        elapsed += Time.deltaTime;
        float t = duration <= 0f ? 1f : Mathf.Clamp01(elapsed / duration);
        Apply(Ease(t));
        if (t >= 1f)
        {
            enabled = false;
            Destroy(this);
            Call("oncomplete", "oncompletetarget", null);
        }
    }

    private float Ease(float t)
    {
        switch (ease)
        {
            case EaseType.easeInCubic:
                return t * t * t;
            case EaseType.spring:
                return (Mathf.Sin(t * Mathf.PI * (0.2f + 2.5f * t * t * t)) * (float)Math.Pow(1f - t, 2.2f) + t) * (1f + 1.2f * (1f - t));
            default:
                return t;
        }
    }

    private void Apply(float e)
    {
        switch (kind)
        {
            case Kind.Value:
                Call("onupdate", "onupdatetarget", fromValue + (toValue - fromValue) * e);
                break;
            case Kind.Scale:
                transform.localScale = points[0] + (points[1] - points[0]) * e;
                break;
            case Kind.Move:
                Vector3 p = PointOnPath(e);
                if (isLocal)
                {
                    transform.localPosition = p;
                }
                else
                {
                    transform.position = p;
                }
                break;
        }
    }

    // Walks the polyline through the points, spending the same share of the time on each leg.
    private Vector3 PointOnPath(float e)
    {
        int legs = points.Length - 1;
        if (legs <= 0)
        {
            return points[0];
        }
        float f = Mathf.Clamp01(e) * legs;
        int leg = Math.Min((int)f, legs - 1);
        return points[leg] + (points[leg + 1] - points[leg]) * (f - leg);
    }

    // Calls the method named by args[nameKey] on the scripts of args[targetKey] (this object when
    // absent), with the value when the method takes one.
    private void Call(string nameKey, string targetKey, object value)
    {
        string method = Get(args, nameKey) as string;
        if (string.IsNullOrEmpty(method))
        {
            return;
        }
        GameObject target = Get(args, targetKey) as GameObject ?? gameObject;
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        foreach (MonoBehaviour mb in target.GetComponents<MonoBehaviour>())
        {
            foreach (MethodInfo m in mb.GetType().GetMethods(flags))
            {
                if (m.Name != method)
                {
                    continue;
                }
                int n = m.GetParameters().Length;
                if (n == 0)
                {
                    m.Invoke(mb, null);
                    return;
                }
                if (n == 1 && value != null)
                {
                    m.Invoke(mb, new[] { value });
                    return;
                }
            }
        }
    }
}
