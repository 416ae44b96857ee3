// Stand-in for the Unity engine (UnityEngine.Component, Behaviour): parts attached to a GameObject.

namespace UnityEngine
{
    public class Component : Object
    {
        GameObject owner;

        internal void Attach(GameObject go) { owner = go; }

        internal override Object NameTarget { get { return (Object)owner ?? this; } }

        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }

        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public T[] GetComponents<T>() { return owner.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return owner.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return owner.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return owner.GetComponentInParent<T>(); }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            if (this is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + owner.name + "'.");
                return;
            }
            if (this is MonoBehaviour mb && owner.inScene)
            {
                mb.Deactivate(true);
                mb.Teardown();
            }
            owner.components.Remove(this);
            destroyed = true;
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (this is MonoBehaviour mb && gameObject.inScene && gameObject.activeInHierarchy)
                {
                    if (value) mb.Activate();
                    else mb.Deactivate(false);
                }
            }
        }

        internal void CopyEnabled(bool value) { isEnabled = value; }

        public bool isActiveAndEnabled { get { return isEnabled && gameObject.activeInHierarchy; } }
    }
}
