// Stand-in for the Unity engine's frame loop: the host calls RunFrames or Run to drive every MonoBehaviour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        // Seconds of game time each frame advances (unscaled); fixed so runs are repeatable.
        public static float FrameTime = 1f / 30f;

        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<PendingInvoke> invokes = new List<PendingInvoke>();
        static readonly List<(Object target, float at)> destroys = new List<(Object, float)>();
        static bool inFrame;

        sealed class PendingInvoke
        {
            public MonoBehaviour owner;
            public string methodName;
            public float at;
            public float repeatRate;
        }

        // Runs count frames, or fewer if Application.Quit is called.
        public static void RunFrames(int count)
        {
            for (int i = 0; i < count && !Application.quitRequested; i++) Frame();
            if (Application.quitRequested) QuitNow();
        }

        // Runs frames, paced to FrameTime of wall-clock time, until Application.Quit is called.
        public static void Run()
        {
            var clock = Stopwatch.StartNew();
            long frames = 0;
            while (!Application.quitRequested)
            {
                Frame();
                frames++;
                double ahead = frames * FrameTime - clock.Elapsed.TotalSeconds;
                if (ahead > 0) System.Threading.Thread.Sleep(TimeSpan.FromSeconds(ahead));
            }
            QuitNow();
        }

        static void Frame()
        {
            inFrame = true;
            try
            {
                Time.Advance(FrameTime);
                foreach (MonoBehaviour mb in Ready()) { }
                // FixedUpdate runs exactly once each frame here, with no fixed timestep; Unity
                // runs it zero or more times per frame to keep pace with Time.fixedDeltaTime.
                foreach (MonoBehaviour mb in Ready()) mb.SendMessageToSelf("FixedUpdate");
                foreach (MonoBehaviour mb in Ready()) mb.SendMessageToSelf("Update");
                RunInvokes();
                ResumeCoroutines(IsDueInUpdate);
                foreach (MonoBehaviour mb in Ready()) mb.SendMessageToSelf("LateUpdate");
            }
            finally
            {
                inFrame = false;
            }
            RunDestroys();
        }

        // Behaviours enabled on active objects, in the order they woke; Start runs before a first Update.
        static IEnumerable<MonoBehaviour> Ready()
        {
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (mb.destroyed || !mb.enableSent) continue;
                if (!mb.started)
                {
                    mb.RunStart();
                    if (mb.destroyed || !mb.enableSent) continue;
                }
                yield return mb;
            }
        }

        // In the Update phase: a frame's wait (null), elapsed seconds, a finished coroutine.
        static bool IsDueInUpdate(object wait)
        {
            // Anything that is not a Coroutine counts as due here, so WaitForFixedUpdate and
            // WaitForEndOfFrame resume in the Update phase with the rest. Unity resumes them after
            // FixedUpdate and at the end of the frame.
            if (wait is Coroutine c) return c.finished;
            return true;
        }

        internal static void LogException(Exception e)
        {
            Console.Error.WriteLine("Exception: " + e);
        }

        internal static void ScheduleDestroy(Object target, float delay)
        {
            if (!inFrame && delay <= 0f) target.DestroyNow();
            else destroys.Add((target, Time.time + delay));
        }

        static void RunDestroys()
        {
            foreach (var d in destroys.ToArray())
            {
                if (d.at > Time.time) continue;
                destroys.Remove(d);
                if (d.target) d.target.DestroyNow();
            }
        }

        // Application.Quit: OnApplicationQuit, then the scene is torn down as at the end of play.
        static void QuitNow()
        {
            foreach (MonoBehaviour mb in behaviours.ToArray()) mb.SendMessageToSelf("OnApplicationQuit");
            foreach (GameObject root in GameObject.roots.ToArray()) root.DestroyNow();
            destroys.Clear();
            // Quit tears the scene down and clears the flag, so the host can keep calling
            // RunFrames or Run. In Unity, Application.Quit ends the player.
            Application.quitRequested = false;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner, routine = routine, methodName = methodName };
            c.stack.Push(routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        // Runs the coroutine until it yields something to wait on, or ends.
        static void Step(Coroutine c)
        {
            c.waitingOn = null;
            while (!c.finished)
            {
                IEnumerator top = c.stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    LogException(e);
                    Finish(c);
                    return;
                }
                if (c.finished) return;
                if (!moved)
                {
                    c.stack.Pop();
                    if (c.stack.Count == 0) Finish(c);
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested)
                {
                    c.stack.Push(nested);
                    continue;
                }
                if (y is Coroutine other && other.finished) continue;
                c.waitingOn = y;
                c.yieldedFrame = Time.frameCount;
                if (y is WaitForSeconds w) c.resumeAt = Time.time + w.seconds;
                return;
            }
        }

        static void Finish(Coroutine c)
        {
            c.finished = true;
            coroutines.Remove(c);
        }

        static void ResumeCoroutines(Predicate<object> due)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.finished) continue;
                object w = c.waitingOn;
                if (!due(w)) continue;
                if (w is WaitForSeconds && Time.time < c.resumeAt) continue;
                if (c.yieldedFrame < Time.frameCount) Step(c);
            }
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.owner == (object)owner && (match == null || match(c))) Finish(c);
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string methodName, float time, float repeatRate)
        {
            invokes.Add(new PendingInvoke { owner = owner, methodName = methodName, at = Time.time + time, repeatRate = repeatRate });
        }

        internal static void CancelInvokes(MonoBehaviour owner, string methodName)
        {
            invokes.RemoveAll(i => i.owner == (object)owner && (methodName == null || i.methodName == methodName));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string methodName)
        {
            return invokes.Exists(i => i.owner == (object)owner && (methodName == null || i.methodName == methodName));
        }

        static void RunInvokes()
        {
            foreach (PendingInvoke i in invokes.ToArray())
            {
                if (i.at > Time.time || !invokes.Contains(i)) continue;
                if (i.owner.destroyed)
                {
                    invokes.Remove(i);
                    continue;
                }
                if (i.repeatRate > 0f) i.at += i.repeatRate;
                else invokes.Remove(i);
                i.owner.SendMessageToSelf(i.methodName);
            }
        }
    }
}
