// Stand-in for NGUI: UIScrollView, UICenterOnChild and UICenterOnClick; contents move under the panel's clip region.
using UnityEngine;

/// <summary>
/// Scrolls the widgets under it through the clip region of its panel (on the same object).
/// Moving the contents by d moves this object by d and the clip offset by -d, so the clip
/// region stays put while the contents pass under it. Drags sent to this object scroll it.
/// </summary>
public class UIScrollView : MonoBehaviour
{
    public enum Movement
    {
        Horizontal,
        Vertical,
    }

    public delegate void OnDragNotification();

    public Movement movement = Movement.Horizontal;
    public UIProgressBar horizontalScrollBar;
    public UIProgressBar verticalScrollBar;

    /// <summary>Called when a drag of the contents ends.</summary>
    public OnDragNotification onDragFinished;

    /// <summary>Called when the contents have moved on after a drag (no momentum here: once, at its end).</summary>
    public OnDragNotification onMomentumMove;

    UIPanel mPanel;
    bool mDragging;
    bool mIgnoreBars;

    /// <summary>Whether a drag is moving the contents now.</summary>
    public bool isDragging
    {
        get { return mDragging; }
    }

    /// <summary>Way the last drag moved: above 0 towards the end (bottom or right), below 0 back.</summary>
    public float MoveDir { get; private set; }

    public UIPanel panel
    {
        get
        {
            if (mPanel == null)
            {
                mPanel = GetComponent<UIPanel>();
            }
            return mPanel;
        }
    }

    /// <summary>Whether the contents are taller than the clip region, so that there is something to scroll.</summary>
    public bool shouldMoveVertically
    {
        get
        {
            Vector2 min, max;
            NGUIMath.WidgetBounds(transform, transform, out min, out max);
            return movement == Movement.Vertical && panel != null && max.y - min.y > panel.baseClipRegion.w;
        }
    }

    void Start()
    {
        if (horizontalScrollBar != null)
        {
            horizontalScrollBar.onChange.Add(new EventDelegate(OnScrollBar));
        }
        if (verticalScrollBar != null)
        {
            verticalScrollBar.onChange.Add(new EventDelegate(OnScrollBar));
        }
        UpdateScrollbars();
    }

    void OnScrollBar()
    {
        if (!mIgnoreBars)
        {
            SetDragAmount(horizontalScrollBar != null ? horizontalScrollBar.value : 0f,
                verticalScrollBar != null ? verticalScrollBar.value : 0f, false);
        }
    }

    /// <summary>Moves the contents by the amount, the clip region staying where it is.</summary>
    internal void MoveRelative(Vector3 relative)
    {
        transform.localPosition += relative;
        if (panel != null)
        {
            panel.clipOffset -= new Vector2(relative.x, relative.y);
        }
    }

    /// <summary>Overflow of the contents past the clip region and how far it is scrolled (0..1), per axis.</summary>
    void Measure(out Vector2 min, out Vector2 max, out Vector4 clip, out Vector2 overflow)
    {
        NGUIMath.WidgetBounds(transform, transform, out min, out max);
        clip = panel != null ? panel.finalClipRegion : Vector4.zero;
        overflow = new Vector2(Mathf.Max(0f, max.x - min.x - clip.z), Mathf.Max(0f, max.y - min.y - clip.w));
    }

    /// <summary>Scrolls to the fraction of the overflow: x 0 left .. 1 right, y 0 top .. 1 bottom.</summary>
    public void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        if (panel == null)
        {
            return;
        }
        Vector2 min, max, overflow;
        Vector4 clip;
        Measure(out min, out max, out clip, out overflow);
        Vector3 move = Vector3.zero;
        if (movement == Movement.Horizontal)
        {
            float centre = min.x + Mathf.Clamp01(x) * overflow.x + clip.z * 0.5f;
            move.x = clip.x - centre;
        }
        else
        {
            float centre = max.y - Mathf.Clamp01(y) * overflow.y - clip.w * 0.5f;
            move.y = clip.y - centre;
        }
        MoveRelative(move);
        if (updateScrollbars)
        {
            UpdateScrollbars();
        }
    }

    /// <summary>Back to the start (top or left).</summary>
    public void ResetPosition()
    {
        SetDragAmount(0f, 0f, true);
    }

    /// <summary>Sets the bars to how far the contents are scrolled.</summary>
    internal void UpdateScrollbars()
    {
        if (panel == null)
        {
            return;
        }
        Vector2 min, max, overflow;
        Vector4 clip;
        Measure(out min, out max, out clip, out overflow);
        mIgnoreBars = true;
        try
        {
            if (horizontalScrollBar != null)
            {
                horizontalScrollBar.value = overflow.x > 0f ? (clip.x - clip.z * 0.5f - min.x) / overflow.x : 0f;
            }
            if (verticalScrollBar != null)
            {
                verticalScrollBar.value = overflow.y > 0f ? (max.y - (clip.y + clip.w * 0.5f)) / overflow.y : 0f;
            }
        }
        finally
        {
            mIgnoreBars = false;
        }
    }

    /// <summary>Keeps the clip region inside the contents, as NGUI springs them back.</summary>
    void RestrictWithinBounds()
    {
        Vector2 min, max, overflow;
        Vector4 clip;
        Measure(out min, out max, out clip, out overflow);
        float x = overflow.x > 0f ? Mathf.Clamp01((clip.x - clip.z * 0.5f - min.x) / overflow.x) : 0f;
        float y = overflow.y > 0f ? Mathf.Clamp01((max.y - (clip.y + clip.w * 0.5f)) / overflow.y) : 0f;
        SetDragAmount(x, y, true);
    }

    void OnPress(bool pressed)
    {
        if (!pressed && mDragging)
        {
            mDragging = false;
            RestrictWithinBounds();
            if (onDragFinished != null)
            {
                onDragFinished();
            }
            if (onMomentumMove != null)
            {
                onMomentumMove();
            }
        }
    }

    void OnDrag(Vector2 delta)
    {
        if (!enabled || panel == null)
        {
            return;
        }
        mDragging = true;
        if (movement == Movement.Horizontal)
        {
            MoveDir = -delta.x;
            MoveRelative(new Vector3(delta.x, 0f, 0f));
        }
        else
        {
            MoveDir = delta.y;
            MoveRelative(new Vector3(0f, delta.y, 0f));
        }
        UpdateScrollbars();
    }
}

/// <summary>Centres the scroll view above it on one of this object's children and reports which.</summary>
public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public OnCenterCallback onCenter;

    GameObject mCenteredObject;

    void Start()
    {
        UIScrollView sv = NGUITools.FindInParents<UIScrollView>(transform);
        if (sv != null)
        {
            sv.onDragFinished += Recenter;
        }
    }

    /// <summary>Centres on the active child nearest the middle of the clip region.</summary>
    public void Recenter()
    {
        UIScrollView sv = NGUITools.FindInParents<UIScrollView>(transform);
        if (sv == null || sv.panel == null)
        {
            return;
        }
        Vector4 clip = sv.panel.finalClipRegion;
        Transform closest = null;
        float best = float.MaxValue;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform t = transform.GetChild(i);
            if (!t.gameObject.activeSelf)
            {
                continue;
            }
            Vector3 p = NGUIMath.PointIn(sv.transform, t, Vector3.zero);
            float d = (new Vector2(p.x, p.y) - new Vector2(clip.x, clip.y)).sqrMagnitude;
            if (d < best)
            {
                best = d;
                closest = t;
            }
        }
        if (closest != null)
        {
            CenterOn(closest);
        }
    }

    /// <summary>Moves the contents so the target sits in the middle of the clip region, then calls onCenter.</summary>
    public void CenterOn(Transform target)
    {
        UIScrollView sv = NGUITools.FindInParents<UIScrollView>(transform);
        if (sv == null || sv.panel == null || target == null)
        {
            return;
        }
        Vector4 clip = sv.panel.finalClipRegion;
        Vector3 p = NGUIMath.PointIn(sv.transform, target, Vector3.zero);
        Vector3 move = new Vector3(clip.x - p.x, clip.y - p.y, 0f);
        if (sv.movement == UIScrollView.Movement.Horizontal)
        {
            move.y = 0f;
        }
        else
        {
            move.x = 0f;
        }
        sv.MoveRelative(move);
        sv.UpdateScrollbars();
        mCenteredObject = target.gameObject;
        if (onCenter != null)
        {
            onCenter(mCenteredObject);
        }
    }
}

/// <summary>A click on this object centres the scroll view on it (through the UICenterOnChild above it).</summary>
public class UICenterOnClick : MonoBehaviour
{
    public void OnClick()
    {
        UICenterOnChild center = NGUITools.FindInParents<UICenterOnChild>(transform);
        if (center != null)
        {
            center.CenterOn(transform);
        }
    }
}
