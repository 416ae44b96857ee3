// Stand-in for the Unity engine (UnityEngine.MonoBehaviour): script messages, coroutines and Invoke, run by PlayerLoop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        static readonly Dictionary<(Type, string), MethodInfo> messageCache = new Dictionary<(Type, string), MethodInfo>();

        internal bool awoken;
        internal bool started;
        internal bool enableSent;

        // Finds a message method by name on the script's class or its bases, public or not.
        internal static MethodInfo FindMethod(Type type, string methodName)
        {
            if (messageCache.TryGetValue((type, methodName), out MethodInfo found)) return found;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(flags))
                {
                    if (m.Name == methodName && m.GetParameters().Length == 0 && !m.IsGenericMethodDefinition)
                    {
                        found = m;
                        break;
                    }
                }
            }
            messageCache[(type, methodName)] = found;
            return found;
        }

        // Calls a message if the script has it; an exception is logged and the loop goes on.
        internal object SendMessageToSelf(string methodName)
        {
            MethodInfo m = FindMethod(GetType(), methodName);
            if (m == null) return null;
            try
            {
                return m.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                PlayerLoop.LogException(e.InnerException ?? e);
                return null;
            }
        }

        internal void Activate()
        {
            if (destroyed) return;
            if (!awoken)
            {
                awoken = true;
                PlayerLoop.behaviours.Add(this);
                SendMessageToSelf("Awake");
                if (destroyed || !gameObject.activeInHierarchy) return;
            }
            if (enabled && !enableSent)
            {
                enableSent = true;
                SendMessageToSelf("OnEnable");
            }
        }

        internal void Deactivate(bool objectGoesInactive)
        {
            if (objectGoesInactive) PlayerLoop.StopCoroutines(this, null);
            if (!enableSent) return;
            enableSent = false;
            SendMessageToSelf("OnDisable");
        }

        internal void Teardown()
        {
            PlayerLoop.StopCoroutines(this, null);
            PlayerLoop.CancelInvokes(this, null);
            PlayerLoop.behaviours.Remove(this);
            if (awoken) SendMessageToSelf("OnDestroy");
        }

        internal void RunStart()
        {
            started = true;
            if (SendMessageToSelf("Start") is IEnumerator routine) StartCoroutine(routine);
        }

        public Coroutine StartCoroutine(IEnumerator routine) { return PlayerLoop.StartCoroutine(this, routine, null); }

        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            MethodInfo m = GetType().GetMethod(methodName, flags);
            if (m == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
            return PlayerLoop.StartCoroutine(this, (IEnumerator)m.Invoke(this, args), methodName);
        }

        public void StopCoroutine(IEnumerator routine) { if (routine != null) PlayerLoop.StopCoroutines(this, c => c.routine == routine); }
        public void StopCoroutine(string methodName) { PlayerLoop.StopCoroutines(this, c => c.methodName == methodName); }
        public void StopAllCoroutines() { PlayerLoop.StopCoroutines(this, null); }

        public void Invoke(string methodName, float time) { PlayerLoop.AddInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { PlayerLoop.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke(string methodName) { PlayerLoop.CancelInvokes(this, methodName); }
        public bool IsInvoking(string methodName) { return PlayerLoop.IsInvoking(this, methodName); }
    }
}
