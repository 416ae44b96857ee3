// Stand-in for the Unity engine (UnityEngine.GameObject): a named node holding components, active or not.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        // Top-level objects of the running scene, in creation order.
        internal static readonly List<GameObject> roots = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();
        internal bool inScene;
        bool active = true;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, true) { }

        // An object outside the scene (a loaded asset or a copy being built) runs no messages.
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            var t = new Transform();
            t.Attach(this);
            components.Add(t);
            if (inScene) roots.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public bool CompareTag(string tag) { return this.tag == tag; }

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            if (inScene && was != activeInHierarchy) PropagateActivity(value);
        }

        // Runs the activation messages down the subtree whose activity just changed.
        internal void PropagateActivity(bool nowActive)
        {
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour mb && !c.destroyed)
                {
                    if (nowActive) mb.Activate();
                    else mb.Deactivate(true);
                }
            }
            foreach (Transform child in transform.children.ToArray())
            {
                if (child.gameObject.active) child.gameObject.PropagateActivity(nowActive);
            }
        }

        // Puts a copied hierarchy into the scene and wakes what is active.
        internal void AddToScene()
        {
            foreach (GameObject go in Subtree()) go.inScene = true;
            if (transform.parent == null && !roots.Contains(this)) roots.Add(this);
            if (activeInHierarchy) PropagateActivity(true);
        }

        internal IEnumerable<GameObject> Subtree()
        {
            yield return this;
            foreach (Transform child in transform.children.ToArray())
            {
                foreach (GameObject go in child.gameObject.Subtree()) yield return go;
            }
        }

        internal static IEnumerable<GameObject> SceneObjects()
        {
            foreach (GameObject root in roots.ToArray())
            {
                foreach (GameObject go in root.Subtree()) yield return go;
            }
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.Attach(this);
            components.Add(c);
            if (inScene && activeInHierarchy && c is MonoBehaviour mb) mb.Activate();
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T found && !c.destroyed) return found;
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
            {
                if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            foreach (Component c in components)
            {
                if (c is T found && !c.destroyed) list.Add(found);
            }
            return list.ToArray();
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            Collect(list, includeInactive);
            return list.ToArray();
        }

        void Collect<T>(List<T> list, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return;
            list.AddRange(GetComponents<T>());
            foreach (Transform child in transform.children)
            {
                child.gameObject.Collect(list, includeInactive);
            }
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                if (!t.gameObject.activeInHierarchy) continue;
                T found = t.gameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        // Finds an active object by name, or by a path of names ("a/b/c"; a leading "/" means a top-level object).
        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                bool fromRoot = name.StartsWith("/");
                string[] parts = name.TrimStart('/').Split('/');
                foreach (GameObject go in fromRoot ? roots.ToArray() : SceneObjects())
                {
                    if (go.name != parts[0]) continue;
                    Transform t = go.transform.Find(string.Join("/", parts, 1, parts.Length - 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            foreach (GameObject go in SceneObjects())
            {
                if (go.name == name && go.activeInHierarchy) return go;
            }
            return null;
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            var all = new List<GameObject>(Subtree());
            if (inScene)
            {
                foreach (GameObject go in all)
                {
                    foreach (Component c in go.components.ToArray())
                    {
                        if (c is MonoBehaviour mb) mb.Deactivate(true);
                    }
                }
                foreach (GameObject go in all)
                {
                    foreach (Component c in go.components.ToArray())
                    {
                        if (c is MonoBehaviour mb) mb.Teardown();
                    }
                }
            }
            Transform parent = transform.parent;
            if (parent != null) parent.children.Remove(transform);
            roots.Remove(this);
            foreach (GameObject go in all)
            {
                foreach (Component c in go.components) c.destroyed = true;
                go.destroyed = true;
            }
        }
    }
}
