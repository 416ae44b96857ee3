// Stand-in for NGUI: EventDelegate, the callback lists that NGUI widgets fire (onClick, onChange, onFinished...).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine;

/// <summary>
/// One entry of an NGUI event list: either a code callback or a method named on a target
/// (the form a view's data file wires up, e.g. a button calling a pad's ShowPad_X).
/// </summary>
[Serializable]
public class EventDelegate
{
    public delegate void Callback();

    /// <summary>Target of a by-name entry (set by a view's data).</summary>
    public MonoBehaviour target;

    /// <summary>Method called on <see cref="target"/>; a method without parameters.</summary>
    public string methodName;

    /// <summary>Removed from its list after it has run once.</summary>
    public bool oneShot;

    Callback mCallback;

    public EventDelegate()
    {
    }

    public EventDelegate(Callback call)
    {
        mCallback = call;
    }

    public bool Execute()
    {
        if (mCallback != null)
        {
            mCallback();
            return true;
        }
        if (target != null && !string.IsNullOrEmpty(methodName))
        {
            // A view's data can name the object but not which of its scripts: when the target
            // lacks the method, the first script on its object that has it is called.
            MonoBehaviour receiver = target;
            MethodInfo method = Find(receiver);
            foreach (MonoBehaviour mb in target.GetComponents<MonoBehaviour>())
            {
                if (method != null)
                {
                    break;
                }
                receiver = mb;
                method = Find(mb);
            }
            if (method == null)
            {
                Debug.LogError("EventDelegate: " + target.name + " has no method " + methodName + "()");
                return false;
            }
            try
            {
                method.Invoke(receiver, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException ?? e).Throw();
            }
            return true;
        }
        return false;
    }

    MethodInfo Find(MonoBehaviour mb)
    {
        return mb.GetType().GetMethod(methodName,
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
    }

    /// <summary>Runs every entry of the list in order; one-shot entries leave the list.</summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null)
        {
            return;
        }
        EventDelegate[] copy = list.ToArray();
        for (int i = 0; i < copy.Length; i++)
        {
            EventDelegate del = copy[i];
            if (del == null)
            {
                continue;
            }
            del.Execute();
            if (del.oneShot)
            {
                list.Remove(del);
            }
        }
    }

    /// <summary>Replaces the list's entries with this one.</summary>
    internal static void Set(List<EventDelegate> list, EventDelegate del)
    {
        list.Clear();
        list.Add(del);
    }
}
