// Stand-in for NGUI: UIInput, UIPopupList and Localization, text entry and drop-down choice that fire onChange/onSubmit.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A text field. Typed characters change the value (onChange each time) and Enter submits
/// (onSubmit). Its label shows the value, or the label's first text when the value is empty.
/// </summary>
public class UIInput : MonoBehaviour
{
    /// <summary>The input whose onChange or onSubmit is running.</summary>
    public static UIInput current;

    public UILabel label;

    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] string mValue = "";

    string mDefaultText;
    bool mInit;

    public string value
    {
        get { return mValue; }
        set
        {
            Init();
            value = value ?? "";
            if (mValue == value)
            {
                return;
            }
            mValue = value;
            UpdateLabel();
            Run(onChange);
        }
    }

    void Init()
    {
        if (mInit)
        {
            return;
        }
        mInit = true;
        if (label == null)
        {
            label = GetComponentInChildren<UILabel>();
        }
        mDefaultText = label != null ? label.text : "";
    }

    void UpdateLabel()
    {
        if (label != null)
        {
            label.text = mValue.Length > 0 ? mValue : mDefaultText;
        }
    }

    void Run(List<EventDelegate> list)
    {
        UIInput previous = current;
        current = this;
        try
        {
            EventDelegate.Execute(list);
        }
        finally
        {
            current = previous;
        }
    }

    /// <summary>Types the text as keys: '\n' submits, '\b' deletes the last character.</summary>
    internal void Type(string text)
    {
        foreach (char c in text)
        {
            if (!enabled)
            {
                return;
            }
            if (c == '\n' || c == '\r')
            {
                Run(onSubmit);
            }
            else if (c == '\b')
            {
                if (mValue.Length > 0)
                {
                    value = mValue.Substring(0, mValue.Length - 1);
                }
            }
            else
            {
                value = mValue + c;
            }
        }
    }
}

/// <summary>
/// A drop-down choice. A click opens the list of items as a child "Drop-down List" whose
/// rows ("Item 0", "Item 1"...) can be clicked; choosing one sets the value and fires onChange.
/// </summary>
public class UIPopupList : MonoBehaviour
{
    /// <summary>The list whose onChange is running.</summary>
    public static UIPopupList current;

    public List<string> items = new List<string>();
    public List<object> itemData = new List<object>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    public NGUIText.Alignment alignment = NGUIText.Alignment.Left;

    /// <summary>Items are localization keys, shown through <see cref="Localization.Get"/>.</summary>
    public bool isLocalized;

    [SerializeField] string mSelectedItem;
    [SerializeField] Font mTrueTypeFont;

    GameObject mChild;

    /// <summary>The TTF font the list draws its items with (loaded on demand by the panel).</summary>
    public Font trueTypeFont
    {
        get { return mTrueTypeFont; }
        set { mTrueTypeFont = value; }
    }

    public string value
    {
        get { return mSelectedItem; }
        set
        {
            if (mSelectedItem == value)
            {
                return;
            }
            mSelectedItem = value;
            if (value == null)
            {
                return;
            }
            UIPopupList previous = current;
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

    /// <summary>As NGUI's: a list that starts with none chosen chooses its first item.</summary>
    void Start()
    {
        if (string.IsNullOrEmpty(mSelectedItem) && items.Count > 0)
        {
            value = items[0];
        }
    }

    public void AddItem(string text)
    {
        AddItem(text, null);
    }

    public void AddItem(string text, object data)
    {
        items.Add(text);
        itemData.Add(data);
    }

    public void Clear()
    {
        items.Clear();
        itemData.Clear();
    }

    void OnClick()
    {
        if (mChild != null)
        {
            Close();
        }
        else if (enabled)
        {
            Show();
        }
    }

    /// <summary>Opens the list of items under this object.</summary>
    public virtual void Show()
    {
        Close();
        mChild = new GameObject("Drop-down List");
        mChild.transform.parent = transform;
        mChild.transform.localPosition = Vector3.zero;
        mChild.transform.localScale = Vector3.one;
        for (int i = 0; i < items.Count; i++)
        {
            string item = items[i];
            GameObject row = new GameObject("Item " + i);
            row.transform.parent = mChild.transform;
            row.transform.localPosition = new Vector3(0f, -i * 30f, 0f);
            row.transform.localScale = Vector3.one;
            UILabel rowLabel = row.AddComponent<UILabel>();
            rowLabel.text = isLocalized ? Localization.Get(item) : item;
            UIEventListener.Get(row).onClick = delegate (GameObject go)
            {
                Close();
                value = item;
            };
        }
    }

    void Close()
    {
        if (mChild != null)
        {
            mChild.transform.parent = null;
            Destroy(mChild);
            mChild = null;
        }
    }
}

/// <summary>Text by key; no localization tables ship, so a key stands for itself.</summary>
public static class Localization
{
    public static string Get(string key)
    {
        return key;
    }
}
