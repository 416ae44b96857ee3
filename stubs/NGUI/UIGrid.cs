// Stand-in for NGUI: UIWidgetContainer, UIGrid, UITable and NGUIMath; Reposition lays out the active children.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIWidgetContainer : MonoBehaviour
{
}

/// <summary>
/// Lays its active children out in cells of cellWidth x cellHeight, left to right and top to
/// bottom (or top to bottom, then left to right), maxPerLine to a line (0: one line).
/// </summary>
public class UIGrid : UIWidgetContainer
{
    public enum Arrangement
    {
        Horizontal,
    }

    public enum Sorting
    {
        None,
        Alphabetic,
    }

    public Arrangement arrangement = Arrangement.Horizontal;
    public Sorting sorting = Sorting.None;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public int maxPerLine;

    /// <summary>Set to lay the children out on the next frame.</summary>
    public bool repositionNow;

    void Start()
    {
        Reposition();
    }

    void Update()
    {
        if (repositionNow)
        {
            Reposition();
        }
    }

    public void Reposition()
    {
        repositionNow = false;
        List<Transform> children = NGUIMath.ActiveChildren(transform, sorting == Sorting.Alphabetic);
        int x = 0;
        int y = 0;
        foreach (Transform t in children)
        {
            float z = t.localPosition.z;
            t.localPosition = arrangement == Arrangement.Horizontal
                ? new Vector3(cellWidth * x, -cellHeight * y, z)
                : new Vector3(cellWidth * y, -cellHeight * x, z);
            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                y++;
            }
        }
    }
}

/// <summary>
/// Lays its active children out in rows of <see cref="columns"/> (0: one row), each taking the
/// size of its widgets, going down, with padding between them.
/// </summary>
public class UITable : UIWidgetContainer
{
    public enum Sorting
    {
        None,
        Alphabetic,
    }

    public int columns;
    public Sorting sorting = Sorting.None;
    public Vector2 padding = Vector2.zero;

    /// <summary>Set to lay the children out on the next frame.</summary>
    public bool repositionNow;

    void Start()
    {
        Reposition();
    }

    void Update()
    {
        if (repositionNow)
        {
            Reposition();
        }
    }

    public void Reposition()
    {
        repositionNow = false;
        List<Transform> children = NGUIMath.ActiveChildren(transform, sorting == Sorting.Alphabetic);
        int cols = columns > 0 ? columns : Math.Max(1, children.Count);
        int rows = (children.Count + cols - 1) / cols;
        Vector2[] min = new Vector2[children.Count];
        Vector2[] max = new Vector2[children.Count];
        float[] colWidth = new float[cols];
        float[] rowHeight = new float[rows];
        for (int i = 0; i < children.Count; i++)
        {
            NGUIMath.WidgetBounds(children[i], children[i], out min[i], out max[i]);
            colWidth[i % cols] = Mathf.Max(colWidth[i % cols], max[i].x - min[i].x);
            rowHeight[i / cols] = Mathf.Max(rowHeight[i / cols], max[i].y - min[i].y);
        }
        float y = 0f;
        for (int row = 0; row < rows; row++)
        {
            float x = 0f;
            for (int col = 0; col < cols && row * cols + col < children.Count; col++)
            {
                int i = row * cols + col;
                Transform t = children[i];
                t.localPosition = new Vector3(x - min[i].x, y - max[i].y, t.localPosition.z);
                x += colWidth[col] + padding.x;
            }
            y -= rowHeight[row] + padding.y;
        }
    }
}

/// <summary>Layout maths on widget rectangles (widgets are centred on their position).</summary>
internal static class NGUIMath
{
    /// <summary>Active children in sibling order, or by name (stable) when sorted.</summary>
    internal static List<Transform> ActiveChildren(Transform parent, bool byName)
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform t = parent.GetChild(i);
            if (t.gameObject.activeSelf)
            {
                list.Add(t);
            }
        }
        if (byName)
        {
            List<Transform> sorted = new List<Transform>(list);
            sorted.Sort((a, b) =>
            {
                int c = string.CompareOrdinal(a.name, b.name);
                return c != 0 ? c : list.IndexOf(a) - list.IndexOf(b);
            });
            return sorted;
        }
        return list;
    }

    /// <summary>A point given in t's space, seen from the space of one of t's parents (or the world).</summary>
    internal static Vector3 PointIn(Transform relativeTo, Transform t, Vector3 p)
    {
        while (t != null && t != relativeTo)
        {
            p = Vector3.Scale(p, t.localScale);
            p = t.localRotation * p;
            p += t.localPosition;
            t = t.parent;
        }
        return p;
    }

    /// <summary>
    /// Rectangle around the active widgets at and under content, in relativeTo's space (a
    /// parent of content or content itself). With no widget it is the point of content itself.
    /// </summary>
    internal static void WidgetBounds(Transform relativeTo, Transform content, out Vector2 min, out Vector2 max)
    {
        bool found = false;
        min = max = Vector2.zero;
        foreach (UIWidget w in content.GetComponentsInChildren<UIWidget>())
        {
            if (!w.enabled)
            {
                continue;
            }
            float hw = w.width * 0.5f;
            float hh = w.height * 0.5f;
            Vector3[] corners =
            {
                new Vector3(-hw, -hh, 0f), new Vector3(hw, -hh, 0f),
                new Vector3(-hw, hh, 0f), new Vector3(hw, hh, 0f),
            };
            foreach (Vector3 corner in corners)
            {
                Vector3 p = PointIn(relativeTo, w.transform, corner);
                if (!found)
                {
                    min = max = new Vector2(p.x, p.y);
                    found = true;
                }
                else
                {
                    min = new Vector2(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y));
                    max = new Vector2(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y));
                }
            }
        }
        if (!found)
        {
            Vector3 p = PointIn(relativeTo, content, Vector3.zero);
            min = max = new Vector2(p.x, p.y);
        }
    }
}
