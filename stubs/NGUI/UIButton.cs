// Stand-in for NGUI: UIButton and UIToggle, controls that fire their EventDelegate lists when clicked or changed.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
    /// <summary>The button whose onClick is running.</summary>
    public static UIButton current;

    public List<EventDelegate> onClick = new List<EventDelegate>();

    public Color defaultColor = Color.white;
    public Color hover = new Color32(0xE1, 0xC8, 0x96, 0xFF);
    public Color pressed = new Color32(0xB7, 0xA3, 0x7B, 0xFF);
    public Color disabledColor = Color.grey;

    [SerializeField] bool mIsEnabled = true;

    /// <summary>Whether a click does anything; it follows the object's collider when there is one.</summary>
    public bool isEnabled
    {
        get
        {
            if (!enabled)
            {
                return false;
            }
            Collider col = GetComponent<Collider>();
            return col != null ? col.enabled : mIsEnabled;
        }
        set
        {
            Collider col = GetComponent<Collider>();
            if (col != null)
            {
                col.enabled = value;
            }
            mIsEnabled = value;
        }
    }

    void OnClick()
    {
        if (current == null && isEnabled)
        {
            current = this;
            try
            {
                EventDelegate.Execute(onClick);
            }
            finally
            {
                current = null;
            }
        }
    }
}

/// <summary>
/// A check box or tab. Toggles with the same non-zero group are radio buttons: turning one on
/// turns the others off, and a click cannot turn the selected one off.
/// </summary>
public class UIToggle : MonoBehaviour
{
    static readonly List<UIToggle> list = new List<UIToggle>();

    /// <summary>The toggle whose onChange is running.</summary>
    public static UIToggle current;

    public int group;

    /// <summary>The state the toggle takes when it starts.</summary>
    public bool startsActive;

    public List<EventDelegate> onChange = new List<EventDelegate>();

    bool mIsActive = true;
    bool mStarted;

    public bool value
    {
        get { return mStarted ? mIsActive : startsActive; }
        set
        {
            if (!mStarted)
            {
                startsActive = value;
            }
            else if (group == 0 || value)
            {
                Set(value);
            }
        }
    }

    void OnEnable()
    {
        list.Add(this);
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    /// <summary>Takes the starting state, which notifies onChange once.</summary>
    void Start()
    {
        if (mStarted)
        {
            return;
        }
        mIsActive = !startsActive;
        mStarted = true;
        Set(startsActive);
    }

    void OnClick()
    {
        if (enabled)
        {
            value = !value;
        }
    }

    /// <summary>Sets the state (off too, even in a group) and notifies onChange if it changed.</summary>
    public void Set(bool state)
    {
        if (!mStarted)
        {
            startsActive = state;
            mIsActive = state;
            return;
        }
        if (mIsActive == state)
        {
            return;
        }
        if (group != 0 && state)
        {
            foreach (UIToggle other in list.ToArray())
            {
                if (other != this && other.group == group)
                {
                    other.Set(false);
                }
            }
        }
        mIsActive = state;
        UIToggle previous = current;
        current = this;
        try
        {
            EventDelegate.Execute(onChange);
        }
        finally
        {
            current = previous;
        }
    }
}
