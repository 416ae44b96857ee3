// Stand-in for NGUI: UIAtlas, UIFont and BMFont, art holders that keep what is set (no art ships here).
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
    /// <summary>Another atlas this one forwards to (set when the real art is loaded).</summary>
    public UIAtlas replacement;

    [SerializeField] Material mMaterial;

    /// <summary>Names of the sprites in the atlas, when its data lists them.</summary>
    public List<string> spriteNames = new List<string>();

    public Material spriteMaterial
    {
        get { return replacement != null ? replacement.spriteMaterial : mMaterial; }
    }

    /// <summary>Sprite names starting with the prefix, in name order (the frames of a sprite animation).</summary>
    internal List<string> GetSpriteNames(string prefix)
    {
        if (replacement != null)
        {
            return replacement.GetSpriteNames(prefix);
        }
        List<string> list = new List<string>();
        foreach (string name in spriteNames)
        {
            if (string.IsNullOrEmpty(prefix) || name.StartsWith(prefix))
            {
                list.Add(name);
            }
        }
        list.Sort(System.StringComparer.Ordinal);
        return list;
    }
}

public class UIFont : MonoBehaviour
{
    public UIFont replacement;

    [SerializeField] Material mMaterial;
    [SerializeField] BMFont mFont;
    [SerializeField] Font mDynamicFont;
    [SerializeField] bool mIsDynamic;

    public Material material
    {
        get { return replacement != null ? replacement.material : mMaterial; }
    }

    public BMFont bmFont
    {
        get { return replacement != null ? replacement.bmFont : mFont; }
    }

    public Font dynamicFont
    {
        get { return replacement != null ? replacement.dynamicFont : mDynamicFont; }
    }

    /// <summary>A font drawn from a TTF font (<see cref="dynamicFont"/>, loaded later) rather than a bitmap.</summary>
    public bool isDynamic
    {
        get { return replacement != null ? replacement.isDynamic : mIsDynamic; }
    }
}

/// <summary>Glyph data of a bitmap font.</summary>
[System.Serializable]
public class BMFont
{
}
