using System;
using System.Collections.Generic;
using UnityEngine;

namespace Mogo.Util
{
    /// <summary>
    /// Timers on the real clock (Time.realtimeSinceStartup), so a slowed or paused game time does
    /// not hold them back: audio sources go back to the cache when their clip ends, the loading bar
    /// creeps on while a scene loads. AddTimer(start, interval, handler) runs handler start ms from
    /// now and then every interval ms; an interval of 0 runs it once. The returned id is never 0,
    /// because callers keep 0 for "no timer" (CharStateGraph.StopTimers). The game loop calls Tick
    /// once a frame.
    /// </summary>
    public static class TimerHeap
    {
        private static readonly TimerQueue queue = new TimerQueue();

        private static long Now
        {
            get { return (long)(Time.realtimeSinceStartup * 1000); }
        }

        public static uint AddTimer(uint start, int interval, Action handler)
        {
            return queue.Add(Now + start, interval, handler);
        }

        public static void DelTimer(uint id)
        {
            queue.Del(id);
        }

        public static void Tick()
        {
            queue.Run(Now);
        }
    }

    /// <summary>
    /// Queue of timers ordered by due time; the two heaps differ only in the clock they pass in.
    /// A deleted timer stays in the queue, marked, until its turn comes.
    /// </summary>
    internal class TimerQueue
    {
        private class Entry
        {
            public uint id;
            public long due;
            public int interval;
            public Action handler;
        }

        private uint lastId;
        private readonly Dictionary<uint, Entry> live = new Dictionary<uint, Entry>();
        private readonly PriorityQueue<Entry, (long, uint)> byDue = new PriorityQueue<Entry, (long, uint)>();

        public uint Add(long due, int interval, Action handler)
        {
            do
            {
                lastId++;
            }
            while (lastId == 0 || live.ContainsKey(lastId));
            Entry entry = new Entry { id = lastId, due = due, interval = interval, handler = handler };
            live.Add(entry.id, entry);
            byDue.Enqueue(entry, (due, entry.id));
            return entry.id;
        }

        public void Del(uint id)
        {
            live.Remove(id);
        }

        /// <summary>
        /// Runs every timer due by now, earliest first. A repeating timer is queued again before its
        /// handler runs, so the handler may delete it.
        /// </summary>
        public void Run(long now)
        {
            Entry entry;
            (long, uint) key;
            while (byDue.TryPeek(out entry, out key) && key.Item1 <= now)
            {
                byDue.Dequeue();
                Entry current;
                if (!live.TryGetValue(entry.id, out current) || current != entry)
                {
                    continue;
                }
                if (entry.interval > 0)
                {
                    entry.due += entry.interval;
                    byDue.Enqueue(entry, (entry.due, entry.id));
                }
                else
                {
                    live.Remove(entry.id);
                }
                entry.handler();
            }
        }
    }
}
