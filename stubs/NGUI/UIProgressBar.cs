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

public class UISlider : UIProgressBar
{
}

/// <summary>A bar that shows and sets how far a scroll view is scrolled (0 top/left, 1 bottom/right).</summary>
public class UIScrollBar : UIProgressBar
{
}
