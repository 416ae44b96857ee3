// Stand-in for the Unity engine (UnityEngine.Object): identity, naming, destruction, Instantiate.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        static int nextInstanceId;

        int instanceId = ++nextInstanceId;
        string objectName = "";
        internal bool destroyed;

        public string name
        {
            get { return NameTarget.objectName; }
            set { NameTarget.objectName = value ?? ""; }
        }

        // A component shares its GameObject's name.
        internal virtual Object NameTarget { get { return this; } }

        public override bool Equals(object other) { return ReferenceEquals(this, other) || (other == null && destroyed); }
        public override int GetHashCode() { return instanceId; }
        public override string ToString() { return objectName + " (" + GetType().FullName + ")"; }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

        // A destroyed object compares equal to null and converts to false.
        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x), yNull = IsNull(y);
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object exists) { return !IsNull(exists); }

        // A copy of an asset (not a GameObject) under a new instance id.
        internal virtual Object CopyAsset()
        {
            var copy = (Object)MemberwiseClone();
            copy.instanceId = ++nextInstanceId;
            return copy;
        }

        // Marks the object as gone; GameObject and Component add their own teardown.
        internal virtual void DestroyNow() { destroyed = true; }

        // Destroy takes effect at the end of the running frame (or after t seconds); outside a frame at once.
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            PlayerLoop.ScheduleDestroy(obj, t);
        }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        // The old name of Destroy.
        public static void DestroyObject(Object obj) { Destroy(obj, 0f); }

        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj)) return;
            obj.DestroyNow();
        }

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { DestroyImmediate(obj); }

        public static void DontDestroyOnLoad(Object target)
        {
        }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in GameObject.SceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) return go;
                foreach (Component c in go.components)
                {
                    if (type.IsInstanceOfType(c) && !(c is Behaviour b && !b.enabled)) return c;
                }
            }
            return null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject go in GameObject.SceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (go is T t) found.Add(t);
                foreach (Component c in go.components)
                {
                    if (c is T tc && !(c is Behaviour b && !b.enabled)) found.Add(tc);
                }
            }
            return found.ToArray();
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent); }

        public static Object Instantiate(Object original) { return Clone(original, null, false, null); }
        public static Object Instantiate(Object original, Transform parent) { return Clone(original, parent, false, null); }

        static Object Clone(Object original, Transform parent, bool worldPositionStays, Action<Transform> place)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null)
            {
                Object copy = original.CopyAsset();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject root = ObjectCopier.CopyHierarchy(source, map);
            root.name = source.name + "(Clone)";
            if (parent != null) root.transform.SetParent(parent, worldPositionStays);
            place?.Invoke(root.transform);
            root.AddToScene();
            return map[original];
        }
    }
}
