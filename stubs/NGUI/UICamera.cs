// Stand-in for NGUI: UICamera and UIEventListener, event delivery as NGUI does it (OnPress/OnClick/OnDrag/OnSelect messages to the object hit).
using System.Reflection;
using UnityEngine;

/// <summary>
/// Sends input events to UI objects the way NGUI does: a message (OnPress, OnClick, OnDrag,
/// OnSelect...) to every script on the object hit. With no screen, the object hit is named by
/// the host (<see cref="NGUIHost"/>).
/// </summary>
public class UICamera : MonoBehaviour
{
    public class MouseOrTouch
    {
        /// <summary>Object under the touch.</summary>
        public GameObject current;
    }

    /// <summary>The touch being handled, set while its events are delivered.</summary>
    public static MouseOrTouch currentTouch;

    static GameObject mSelected;

    /// <summary>The object that has the focus (an input being typed into); changing it sends OnSelect.</summary>
    internal static GameObject selectedObject
    {
        get { return mSelected; }
        set
        {
            if (mSelected == value)
            {
                return;
            }
            GameObject old = mSelected;
            mSelected = value;
            if (old != null)
            {
                Notify(old, "OnSelect", false);
            }
            if (value != null)
            {
                Notify(value, "OnSelect", true);
            }
        }
    }

    /// <summary>
    /// Calls the named method on every script of the object, with the argument if the method
    /// takes one (as Unity's SendMessage does). Inactive objects get nothing.
    /// </summary>
    internal static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy)
        {
            return;
        }
        foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
        {
            if (mb == null)
            {
                continue;
            }
            for (System.Type type = mb.GetType(); type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = FindMethod(type, funcName, obj);
                if (method != null)
                {
                    // As in Unity, a script that throws is logged and the others still get the message.
                    try
                    {
                        method.Invoke(mb, method.GetParameters().Length == 0 ? null : new object[] { obj });
                    }
                    catch (TargetInvocationException e)
                    {
                        Debug.LogError(e.InnerException != null ? e.InnerException.ToString() : e.ToString());
                    }
                    break;
                }
            }
        }
    }

    static MethodInfo FindMethod(System.Type type, string name, object arg)
    {
        MethodInfo found = null;
        foreach (MethodInfo m in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
        {
            if (m.Name != name)
            {
                continue;
            }
            ParameterInfo[] ps = m.GetParameters();
            if (ps.Length == 1 && arg != null && ps[0].ParameterType.IsInstanceOfType(arg))
            {
                return m;
            }
            if (ps.Length == 0)
            {
                found = m;
            }
        }
        return found;
    }

    /// <summary>A touch that goes down and up on the object: OnPress(true), OnPress(false), OnClick.</summary>
    internal static void Click(GameObject go)
    {
        Press(go, true);
        Press(go, false);
        Deliver(go, "OnClick", null);
    }

    /// <summary>The object a finger is held down on (Press true without its Press false yet).</summary>
    static GameObject mHeld;

    /// <summary>A touch going down (or up) on the object; going down gives it the focus.</summary>
    internal static void Press(GameObject go, bool pressed)
    {
        if (pressed)
        {
            selectedObject = go;
        }
        mHeld = pressed ? go : (mHeld == go ? null : mHeld);
        Deliver(go, "OnPress", pressed);
    }

    /// <summary>
    /// A touch going down on the object, moving by delta, and going up: no click. On an object a
    /// finger is already held down on, that finger moves by delta (OnDrag) and stays down.
    /// </summary>
    internal static void Drag(GameObject go, Vector2 delta)
    {
        if (go == mHeld)
        {
            Deliver(go, "OnDrag", delta);
            return;
        }
        Press(go, true);
        Deliver(go, "OnDragStart", null);
        Deliver(go, "OnDrag", delta);
        Deliver(go, "OnDragEnd", null);
        Press(go, false);
    }

    static void Deliver(GameObject go, string funcName, object obj)
    {
        MouseOrTouch touch = new MouseOrTouch();
        touch.current = go;
        MouseOrTouch previous = currentTouch;
        currentTouch = touch;
        try
        {
            Notify(go, funcName, obj);
        }
        finally
        {
            currentTouch = previous;
        }
    }
}

/// <summary>Per-object event delegates: UIEventListener.Get(go).onClick = ...</summary>
public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);

    public VoidDelegate onClick;
    public BoolDelegate onPress;
    public BoolDelegate onHover;
    public VectorDelegate onDrag;

    void OnClick()
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }

    void OnPress(bool isPressed)
    {
        if (onPress != null)
        {
            onPress(gameObject, isPressed);
        }
    }

    void OnDrag(Vector2 delta)
    {
        if (onDrag != null)
        {
            onDrag(gameObject, delta);
        }
    }

    /// <summary>The object's listener, added if it has none.</summary>
    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null)
        {
            listener = go.AddComponent<UIEventListener>();
        }
        return listener;
    }
}
