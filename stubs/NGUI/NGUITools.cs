// Stand-in for NGUI: NGUITools, helpers that switch, re-layer and clear objects.
using UnityEngine;

public static class NGUITools
{
    public static void SetActive(GameObject go, bool state)
    {
        if (go != null)
        {
            go.SetActive(state);
        }
    }

    /// <summary>
    /// Destroys every child. They are detached at once, so the parent is empty straight away
    /// even though the objects go only at the end of the frame.
    /// </summary>
    public static void DestroyChildren(Transform t)
    {
        while (t.childCount > 0)
        {
            Transform child = t.GetChild(0);
            child.parent = null;
            Object.Destroy(child.gameObject);
        }
    }

    /// <summary>Puts the object and everything under it on the layer.</summary>
    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        SetChildLayer(go.transform, layer);
    }

    /// <summary>Puts everything under the transform (not the transform itself) on the layer.</summary>
    public static void SetChildLayer(Transform t, int layer)
    {
        for (int i = 0; i < t.childCount; i++)
        {
            Transform child = t.GetChild(i);
            child.gameObject.layer = layer;
            SetChildLayer(child, layer);
        }
    }

    /// <summary>The component of type T on the object or the nearest parent that has one.</summary>
    internal static T FindInParents<T>(Transform t) where T : Component
    {
        while (t != null)
        {
            T comp = t.GetComponent<T>();
            if (comp != null)
            {
                return comp;
            }
            t = t.parent;
        }
        return null;
    }
}
