// Stand-in for NGUI: UIPanel, UIRoot, UIAnchor and UIDrawCall; a panel keeps its alpha and clip region (nothing is drawn).
using UnityEngine;

public class UIPanel : UIRect
{
    [SerializeField] float mAlpha = 1f;

    /// <summary>Clip region in the panel's space: centre x, y and size z (width), w (height).</summary>
    public Vector4 baseClipRegion;

    /// <summary>Offset of the clip region; a scroll view moves it against its own motion.</summary>
    public Vector2 clipOffset;

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    /// <summary>The clip region after the offset.</summary>
    public Vector4 finalClipRegion
    {
        get
        {
            return new Vector4(baseClipRegion.x + clipOffset.x, baseClipRegion.y + clipOffset.y,
                baseClipRegion.z, baseClipRegion.w);
        }
    }

    /// <summary>Draw calls are rebuilt by the renderer; nothing renders here.</summary>
    public void RebuildAllDrawCalls()
    {
    }
}

/// <summary>Top of an NGUI hierarchy ("UI Root"): scaled so that one unit below it is one pixel
/// of the screen's height, which spans two world units.</summary>
public class UIRoot : MonoBehaviour
{
    void Start()
    {
        float size = 2f / Screen.height;
        transform.localScale = new Vector3(size, size, size);
    }
}

/// <summary>Keeps an object at a side of the screen; with no screen it stays where it is placed.</summary>
public class UIAnchor : MonoBehaviour
{
}

/// <summary>A batch of widgets sent to the renderer; none are made here.</summary>
public class UIDrawCall : MonoBehaviour
{
}
