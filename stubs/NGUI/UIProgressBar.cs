// Stand-in for NGUI: UIProgressBar, UISlider and UIScrollBar, a 0..1 value that fires onChange when it changes.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    /// <summary>The bar whose onChange is running.</summary>
    public static UIProgressBar current;

    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] protected float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (mValue == v)
            {
                return;
            }
            mValue = v;
            UIProgressBar previous = current;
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
}

/// <summary>A bar the player drags: a drag moves the value by its distance over the bar's width
/// (its widget's, 100 units without one), left to right.</summary>
public class UISlider : UIProgressBar
{
    void OnDrag(Vector2 delta)
    {
        UIWidget widget = GetComponent<UIWidget>();
        value += delta.x / (widget != null ? widget.width : 100f);
    }
}

/// <summary>A bar that shows and sets how far a scroll view is scrolled (0 top/left, 1 bottom/right).</summary>
public class UIScrollBar : UIProgressBar
{
}
