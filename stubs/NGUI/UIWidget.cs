// Stand-in for NGUI: UIRect, UIWidget, UIBasicSprite, UISprite and UITexture, widgets that keep what is set (nothing is drawn).
using System;
using UnityEngine;

/// <summary>Base of widgets and panels: something with an alpha that fades what is under it.</summary>
public abstract class UIRect : MonoBehaviour
{
    public abstract float alpha { get; set; }

    /// <summary>Alpha multiplied by the alpha of every rect above it, as NGUI fades children with their parent.</summary>
    public float finalAlpha
    {
        get
        {
            float a = alpha;
            Transform t = transform.parent;
            while (t != null)
            {
                UIRect parentRect = t.GetComponent<UIRect>();
                if (parentRect != null)
                {
                    return a * parentRect.finalAlpha;
                }
                t = t.parent;
            }
            return a;
        }
    }

    public GameObject cachedGameObject
    {
        get { return gameObject; }
    }
}

public class UIWidget : UIRect
{
    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected int mDepth;

    /// <summary>Sets the collider's size from the widget's (kept; nothing collides here).</summary>
    public bool autoResizeBoxCollider;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public virtual int width
    {
        get { return mWidth; }
        set { mWidth = Math.Max(2, value); }
    }

    public virtual int height
    {
        get { return mHeight; }
        set { mHeight = Math.Max(2, value); }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    /// <summary>Gives the widget the size of its art; without art the size stays.</summary>
    public virtual void MakePixelPerfect()
    {
    }

    /// <summary>Whether the widget would be drawn: on an active object, enabled and not faded out.</summary>
    internal bool isVisible
    {
        get { return this != null && enabled && gameObject.activeInHierarchy && finalAlpha > 0.001f; }
    }
}

public abstract class UIBasicSprite : UIWidget
{
    public enum Type
    {
    }

    public enum Flip
    {
    }

    public enum FillDirection
    {
    }

    [SerializeField] protected float mFillAmount = 1f;

    public float fillAmount
    {
        get { return mFillAmount; }
        set { mFillAmount = Mathf.Clamp01(value); }
    }
}

public class UISprite : UIBasicSprite
{
    [SerializeField] UIAtlas mAtlas;
    [SerializeField] string mSpriteName;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { mAtlas = value; }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set { mSpriteName = value; }
    }
}

public class UITexture : UIBasicSprite
{
    [SerializeField] Texture mTexture;
    [SerializeField] Material mMat;

    public Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; }
    }

    public Material material
    {
        get { return mMat; }
        set { mMat = value; }
    }
}
