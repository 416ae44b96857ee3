/*
 * Runs a character's state machine. A graph maps state names to states and holds fixed arrays of
 * timer ids, and an instance binds one graph to a controller and holds the current and previous
 * state. GoToState clears the outgoing state's added tags and temp records, runs its exit callback
 * and cancels every graph timer, then enters the new state, which stamps its start time for
 * elapsed-time updates. Events reach a state only when their statename equals the current state's
 * name. Event payloads come from a static reuse list marked by a used flag.
 */
using System;
using System.Collections.Generic;
using Mogo.Util;
using UnityEngine;

/// <summary>
/// Event payload taken from a shared reuse list; the private constructor means instances come only
/// from Allocate.
/// </summary>
public class EventInnerDataStruct
{
    public string statename;
    public string selfcause;
    public string reason;
    public object param;
    public BaseController inst;

    private EventInnerDataStruct()
    {

    }

    /// <summary>
    /// The list only grows: entries are never removed, just flagged free by Release and handed out
    /// again by Allocate.
    /// </summary>
    public static List<EventInnerDataStruct> eventInnerDataStructPool = new List<EventInnerDataStruct>(50);
    private bool isUsed = false;

    /// <summary>
    /// Scans for the first free entry, else appends one. For example, with three entries where 0
    /// and 2 are in use it returns entry 1; with all three in use it adds entry 3. Fields are not
    /// reset here, so a reused entry holds whatever Release left.
    /// </summary>
    public static EventInnerDataStruct Allocate()
    {
        int idx = -1;
        for (int i = 0, icnt = eventInnerDataStructPool.Count; i < icnt; i++)
        {
            if (eventInnerDataStructPool[i].isUsed == false)
            {
                idx = i;
                break;
            }
        }

        if (idx == -1)
        {
            idx = eventInnerDataStructPool.Count;
            eventInnerDataStructPool.Add(new EventInnerDataStruct());
        }

        EventInnerDataStruct eds = eventInnerDataStructPool[idx];
        eds.isUsed = true;
        return eds;
    }

    /// <summary>
    /// Resets the strings and param to empty strings rather than null. inst is not reset, so a
    /// reused entry keeps its previous controller until the caller overwrites it.
    /// </summary>
    public static void Release(EventInnerDataStruct eds)
    {
        eds.isUsed = false;
        eds.statename = string.Empty;
        eds.selfcause = string.Empty;
        eds.reason = string.Empty;
        eds.param = string.Empty;
    }
}

/// <summary>
/// One named state: fixed tags from the constructor, extra tags and temp records that GoToState
/// clears when the state is left, enter/exit/update callbacks and an event table.
/// </summary>
public class CharSateBase
{
    public string statename;
    /// <summary>
    /// Set from Time.time on each Enter; both Update and GetCurStateLasting measure from it.
    /// </summary>
    private float starttime;
    public HashSet<string> tags;
    public HashSet<string> addTags;

    public Action<BaseController, CommonStatesParams> onenter;
    public Action<BaseController> onexit;
    public Action<BaseController, float> onupdate;
    public EventController events;

    public HashSet<string> tempRecords;

    public CharSateBase(string name, params string[] _tags)
    {
        statename = name;
        tags = new HashSet<string>();
        addTags = new HashSet<string>();
        tempRecords = new HashSet<string>();
        for (int i = 0; i < _tags.Length; i++)
        {
            tags.Add(_tags[i]);
        }
    }

    ~CharSateBase()
    {
        tags.Clear();
        addTags.Clear();
        tempRecords.Clear();
        tags = null;
        addTags = null;
        onenter = null;
        onexit = null;
        onupdate = null;
        tempRecords = null;

        // The event controller is cleaned up here only if one was attached.
        if (events != null)
        {
            events.Cleanup();
            events = null;
        }
    }

    public void ClearAddTags()
    {
        addTags.Clear();
    }

    public void AddTag(string tag)
    {
        addTags.Add(tag);
    }

    public void RemoveTag(string tag)
    {
        if (addTags.Contains(tag))
        {
            addTags.Remove(tag);
        }
    }

    /// <summary>
    /// True if the tag is in either the per-entry added set or the fixed set.
    /// </summary>
    public bool ContainsTag(string tag)
    {
        return addTags.Contains(tag) || tags.Contains(tag);
    }

    public void ClearTempRecords()
    {
        tempRecords.Clear();
    }

    public bool ContainsRecord(string rec)
    {
        return tempRecords.Contains(rec);
    }

    public void AddTempRecord(string rec)
    {
        tempRecords.Add(rec);
    }

    /// <summary>
    /// The start time is stamped before onenter runs, so code in onenter that reads the lasting
    /// time sees zero.
    /// </summary>
    public void Enter(BaseController bc, CommonStatesParams param)
    {
        starttime = Time.time;
        if (onenter != null)
        {
            onenter.DynamicInvoke(bc, param);
        }
    }

    /// <summary>
    /// Passes seconds since Enter, not the absolute time: entered at 10.0 and called with 12.5,
    /// onupdate gets 2.5.
    /// </summary>
    public void Update(BaseController bc, float curtime)
    {
        if (onupdate != null)
        {
            onupdate(bc, curtime - starttime);
        }
    }

    public void Exit(BaseController bc)
    {
        if (onexit != null)
        {
            onexit.DynamicInvoke(bc);
        }
    }

    /// <summary>
    /// A null or empty statename matches any state. events is used without a null check, so it must
    /// be set before any event reaches this state.
    /// </summary>
    public void HandleEvent(string eventName, EventInnerDataStruct data)
    {
        if (!string.IsNullOrEmpty(data.statename) && data.statename != statename)
        {
            return;
        }
        if (events.ContainsEvent(eventName))
        {
            events.TriggerEvent(eventName, data);
        }
    }

    public float GetCurStateLasting()
    {
        return Time.time - starttime;
    }
}

public class CharStateGraph
{
    public string StateGraphName;
    public Dictionary<string, CharSateBase> states;

    /// <summary>
    /// Ten slots per array. A nonzero value is a live timer id and zero means an empty slot.
    /// </summary>
    public uint[] dmgframtimers;
    public uint[] dmgtimers;
    public uint[] eventframtimers;

    public CharStateGraph()
    {
        states = new Dictionary<string, CharSateBase>();
        dmgframtimers = new uint[10];
        dmgtimers = new uint[10];
        eventframtimers = new uint[10];
    }

    ~CharStateGraph()
    {
        StopTimers();
        dmgframtimers = null;
        dmgtimers = null;
        eventframtimers = null;
        states = null;
    }

    /// <summary>
    /// Frame-timer ids go to FrameTimerHeap and time-based ids to TimerHeap. Each slot is zeroed
    /// after deletion, so calling this again is harmless.
    /// </summary>
    public void StopTimers()
    {
        for (int i = 0; i < dmgframtimers.Length; i++)
        {
            if (dmgframtimers[i] != 0)
            {
                FrameTimerHeap.DelTimer(dmgframtimers[i]);
                dmgframtimers[i] = 0;
            }
        }
        for (int i = 0; i < dmgtimers.Length; i++)
        {
            if (dmgtimers[i] != 0)
            {
                TimerHeap.DelTimer(dmgtimers[i]);
                dmgtimers[i] = 0;
            }
        }
        for (int i = 0; i < eventframtimers.Length; i++)
        {
            if (eventframtimers[i] != 0)
            {
                FrameTimerHeap.DelTimer(eventframtimers[i]);
                eventframtimers[i] = 0;
            }
        }
    }
}

/// <summary>
/// Binds a graph to one controller and tracks the current and previous state.
/// </summary>
public class StateGraphInstance
{
    public CharStateGraph sg;
    public CharSateBase currentState;
    public CharSateBase preState;
    public BaseController inst;
    public Delegate OnStop;
    public Delegate OnStart;

    public StateGraphInstance(CharStateGraph sg, BaseController inst)
    {
        this.sg = sg;
        this.inst = inst;
    }

    ~StateGraphInstance()
    {
        sg = null;
        currentState = null;
        preState = null;
        OnStop = null;
        OnStart = null;
        inst = null;
    }

    public void Start()
    {
        if (OnStart != null)
        {
            OnStart.DynamicInvoke();
        }
    }

    public void Update()
    {
        if (currentState != null)
        {
            currentState.Update(inst, Time.time);
        }
    }

    /// <summary>
    /// Stop is terminal: it empties the graph's shared state dictionary and nulls sg, so GoToState
    /// must not be called afterwards. OnStop runs after the timers are cancelled.
    /// </summary>
    public void Stop()
    {
        sg.states.Clear();
        sg.StopTimers();
        sg = null;

        if (OnStop != null)
        {
            OnStop.DynamicInvoke();
        }
        currentState = null;
        preState = null;
        inst = null;
        OnStop = null;
        OnStart = null;
    }

    /// <summary>
    /// An unknown name is ignored and the current state is kept. Re-entering the same state still
    /// clears its added tags and records, runs exit and resets its start time.
    /// </summary>
    public void GoToState(string statename, CommonStatesParams param)
    {
        CharSateBase state;
        if (sg.states.TryGetValue(statename, out state))
        {
            preState = currentState;
            if (preState != null)
            {
                preState.ClearAddTags();
                preState.ClearTempRecords();
            }
            if (currentState != null && currentState.onexit != null)
            {
                currentState.Exit(inst);
            }
            // Cancels every timer recorded in the graph's slots, so none started under the old
            // state fires after the switch.
            sg.StopTimers();
            currentState = state;
            currentState.Enter(inst, param);
        }
    }

    public void PushEvent(string eventName, EventInnerDataStruct data)
    {
        if (currentState == null)
        {
            return;
        }
        // Requires an exact name match, so a payload with an empty statename is dropped here even
        // though HandleEvent would accept it.
        if (data.statename != currentState.statename)
        {
            return;
        }
        currentState.HandleEvent(eventName, data);
    }

    /// <summary>
    /// This method and the tag and record wrappers below act on the current state. With no current
    /// state they do nothing, and the queries return false.
    /// </summary>
    public bool ContainsTag(string tag)
    {
        if (currentState == null)
        {
            return false;
        }
        return currentState.ContainsTag(tag);
    }

    public void AddTag(string tag)
    {
        if (currentState == null)
        {
            return;
        }
        currentState.AddTag(tag);
    }

    public void RemoveTag(string tag)
    {
        if (currentState == null)
        {
            return;
        }
        currentState.RemoveTag(tag);
    }

    public bool ContainsRecord(string rec)
    {
        if (currentState == null)
        {
            return false;
        }
        return currentState.ContainsRecord(rec);
    }

    public void AddTempRecord(string rec)
    {
        if (currentState == null)
        {
            return;
        }
        currentState.AddTempRecord(rec);
    }

    public void ClearTempRecord()
    {
        if (currentState == null)
        {
            return;
        }
        currentState.ClearTempRecords();
    }
}

/// <summary>
/// Plain holder of references to a controller's parts; nothing here fills it.
/// </summary>
public class Components
{
    public Locomotor locomotor;
    public AttributeInfo attr;
    public Nordarix.Health health;
    public Nordarix.Mount mount;
    public SkillMgr skillmgr;
    public AImgr aiMgr;
    public Nordarix.EquipModelMgr equipModelMgr;
    public Nordarix.PetsManager petMgr;
    public BaseController master;
    public BuffMgr buffmgr;
    public PartnerController partner;
    public FollowerAI followAI;
    public Components()
    {
    }
}
