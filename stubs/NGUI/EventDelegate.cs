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

    /// <summary>Method called on <see cref="target"/>, the one taking as many parameters as <see cref="parameters"/> holds.</summary>
    public string methodName;

    /// <summary>The method's arguments, in order.</summary>
    public Parameter[] parameters = new Parameter[0];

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
                Debug.LogError("EventDelegate: " + target.name + " has no method " + methodName + " with " + parameters.Length + " parameters");
                return false;
            }
            try
            {
                method.Invoke(receiver, Arguments(method));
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
        foreach (MethodInfo m in mb.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            if (m.Name == methodName && m.GetParameters().Length == parameters.Length)
            {
                return m;
            }
        }
        return null;
    }

    object[] Arguments(MethodInfo method)
    {
        ParameterInfo[] infos = method.GetParameters();
        object[] args = new object[infos.Length];
        for (int i = 0; i < args.Length; i++)
        {
            Parameter p = parameters[i];
            Type type = infos[i].ParameterType;
            if (p.obj == null)
            {
                args[i] = type == typeof(bool) ? (object)(p.value != 0) : p.value;
            }
            else
            {
                args[i] = type.IsInstanceOfType(p.obj) ? p.obj : ((GameObject)p.obj).GetComponent(type);
            }
        }
        return args;
    }

    /// <summary>
    /// An argument: an object of the view (passed as the GameObject or its component of the
    /// parameter's type) or, without one, a number (0 or 1 for a bool parameter).
    /// </summary>
    [Serializable]
    public class Parameter
    {
        public UnityEngine.Object obj;
        public int value;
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
