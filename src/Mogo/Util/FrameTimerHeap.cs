using System;
using UnityEngine;

namespace Mogo.Util
{
    /// <summary>
    /// Timers on the game clock (Time.time), which follows Time.timeScale: skill damage frames,
    /// state-graph events and the time-scale curve delay slow down and stop with the game. Same
    /// calls as TimerHeap; the game loop calls Tick once a frame.
    /// </summary>
    public static class FrameTimerHeap
    {
        private static readonly TimerQueue queue = new TimerQueue();

        private static long Now
        {
            get { return (long)(Time.time * 1000); }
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
}
