/*
 * Keeps one delegate per event name in a public dictionary that callers fill directly;
 * TriggerEvent runs the delegate for a name, and Cleanup drops them all.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Named event handlers of one state.
/// </summary>
public class EventController
{
    public Dictionary<string, Action<EventInnerDataStruct>> handlers = new Dictionary<string, Action<EventInnerDataStruct>>();

    public bool ContainsEvent(string eventName)
    {
        return handlers.ContainsKey(eventName);
    }

    public void TriggerEvent(string eventName, EventInnerDataStruct data)
    {
        Action<EventInnerDataStruct> handler;
        // Unknown names and null entries are ignored without error; a multicast delegate runs
        // every subscriber it holds.
        if (handlers.TryGetValue(eventName, out handler) && handler != null)
        {
            handler(data);
        }
    }

    public void Cleanup()
    {
        handlers.Clear();
    }
}
