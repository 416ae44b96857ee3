// Stand-in for NGUI: the host's side of the UI with no screen: input to an object named by its path, and the screen as text.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;

/// <summary>
/// What a person would do with the NGUI screen, for a host program.
/// A path names an object from its root down, e.g. "UI Root/Camera/Pad_MainGUI/BagBtn";
/// among siblings of the same name, "Name#2" is the third one.
/// </summary>
public static class NGUIHost
{
    /// <summary>Taps the object: OnPress(true), OnPress(false), OnClick. False if no active object is there to take it.</summary>
    public static bool Click(string path)
    {
        GameObject go = Target(path);
        if (go == null)
        {
            return false;
        }
        UICamera.Click(go);
        return true;
    }

    /// <summary>Puts a finger down on the object (pressed) or lifts it: OnPress(pressed) only.</summary>
    public static bool Press(string path, bool pressed)
    {
        GameObject go = Target(path);
        if (go == null)
        {
            return false;
        }
        UICamera.Press(go, pressed);
        return true;
    }

    /// <summary>
    /// Drags on the object by (dx, dy) screen units: OnPress(true), OnDrag(delta), OnPress(false), no click;
    /// on an object held down by Press(path, true), the held finger moves (OnDrag) and stays down.
    /// </summary>
    public static bool Drag(string path, float dx, float dy)
    {
        GameObject go = Target(path);
        if (go == null)
        {
            return false;
        }
        UICamera.Drag(go, new Vector2(dx, dy));
        return true;
    }

    /// <summary>
    /// Focuses the UIInput on the object and types the text: each character changes the value
    /// (onChange), "\n" submits (onSubmit), "\b" deletes. False if there is no enabled input there.
    /// </summary>
    public static bool Type(string path, string text)
    {
        GameObject go = Target(path);
        UIInput input = go != null ? go.GetComponent<UIInput>() : null;
        if (input == null || !input.enabled)
        {
            return false;
        }
        UICamera.Press(go, true);
        UICamera.Press(go, false);
        input.Type(text ?? "");
        return true;
    }

    /// <summary>
    /// The screen: one line per active object that shows or takes something, in hierarchy order:
    /// <c>path: part, part...</c> where a part is
    /// <c>label "text"</c> (BBCode removed, line breaks as \n), <c>sprite "name"</c>, <c>texture "name"</c>,
    /// <c>button</c> or <c>button disabled</c>, <c>toggle on|off</c>, <c>input "value"</c>,
    /// <c>bar 0.50</c>, <c>popup "value"</c>, or <c>listener</c> (has click/press/drag delegates).
    /// Widgets that are disabled or faded out (alpha 0) are left out.
    /// </summary>
    public static string Screen()
    {
        StringBuilder sb = new StringBuilder();
        foreach (GameObject root in Roots())
        {
            List(root.transform, Step(root.transform), sb);
        }
        return sb.ToString();
    }

    static void List(Transform t, string path, StringBuilder sb)
    {
        if (!t.gameObject.activeSelf)
        {
            return;
        }
        List<string> parts = new List<string>();
        foreach (Component c in t.GetComponents<Component>())
        {
            string part = Describe(c);
            if (part != null)
            {
                parts.Add(part);
            }
        }
        if (parts.Count > 0)
        {
            sb.Append(path).Append(": ").Append(string.Join(", ", parts)).Append('\n');
        }
        for (int i = 0; i < t.childCount; i++)
        {
            Transform child = t.GetChild(i);
            List(child, path + "/" + Step(child), sb);
        }
    }

    static string Describe(Component c)
    {
        UIWidget w = c as UIWidget;
        if (w != null && !w.isVisible)
        {
            return null;
        }
        if (c is UILabel)
        {
            return "label " + Quote(((UILabel)c).printedText);
        }
        if (c is UISprite)
        {
            string name = ((UISprite)c).spriteName;
            return string.IsNullOrEmpty(name) ? null : "sprite " + Quote(name);
        }
        if (c is UITexture)
        {
            Texture tex = ((UITexture)c).mainTexture;
            return tex == null ? null : "texture " + Quote(tex.name);
        }
        if (c is UIButton)
        {
            return ((UIButton)c).isEnabled ? "button" : "button disabled";
        }
        if (c is UIToggle)
        {
            return ((UIToggle)c).value ? "toggle on" : "toggle off";
        }
        if (c is UIInput)
        {
            return "input " + Quote(((UIInput)c).value);
        }
        if (c is UIProgressBar)
        {
            return "bar " + ((UIProgressBar)c).value.ToString("0.00", CultureInfo.InvariantCulture);
        }
        if (c is UIPopupList)
        {
            return "popup " + Quote(((UIPopupList)c).value ?? "");
        }
        UIEventListener l = c as UIEventListener;
        if (l != null && (l.onClick != null || l.onPress != null || l.onDrag != null))
        {
            return "listener";
        }
        return null;
    }

    static string Quote(string s)
    {
        return "\"" + (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n") + "\"";
    }

    /// <summary>The object's name as a path step: "Name", or "Name#n" for the n-th (from 0) of same-named siblings.</summary>
    static string Step(Transform t)
    {
        Transform parent = t.parent;
        int index = 0;
        if (parent != null)
        {
            for (int i = 0; i < parent.childCount; i++)
            {
                Transform s = parent.GetChild(i);
                if (s == t)
                {
                    break;
                }
                if (s.name == t.name)
                {
                    index++;
                }
            }
        }
        else
        {
            foreach (GameObject root in Roots())
            {
                if (root.transform == t)
                {
                    break;
                }
                if (root.name == t.name)
                {
                    index++;
                }
            }
        }
        return index == 0 ? t.name : t.name + "#" + index;
    }

    /// <summary>Top-level objects of the running scene, in the order they were made.</summary>
    static List<GameObject> Roots()
    {
        List<GameObject> roots = new List<GameObject>();
        foreach (GameObject go in GameObject.roots)
        {
            if (go != null)
            {
                roots.Add(go);
            }
        }
        return roots;
    }

    /// <summary>The active object at the path that can take a touch, or null.</summary>
    static GameObject Target(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return null;
        }
        string[] steps = path.Trim('/').Split('/');
        Transform found = null;
        List<Transform> candidates = new List<Transform>();
        foreach (GameObject root in Roots())
        {
            candidates.Add(root.transform);
        }
        for (int s = 0; s < steps.Length; s++)
        {
            if (s > 0)
            {
                candidates.Clear();
                for (int i = 0; i < found.childCount; i++)
                {
                    candidates.Add(found.GetChild(i));
                }
            }
            found = Pick(candidates, steps[s]);
            if (found == null)
            {
                return null;
            }
        }
        GameObject go = found.gameObject;
        if (!go.activeInHierarchy)
        {
            return null;
        }
        // NGUI's raycast passes over objects whose collider is switched off, or is a box with no width or height.
        Collider col = go.GetComponent<Collider>();
        return col != null && (!col.enabled || col is BoxCollider box && (box.size.x == 0f || box.size.y == 0f)) ? null : go;
    }

    static Transform Pick(List<Transform> candidates, string step)
    {
        string name = step;
        int index = 0;
        int hash = step.LastIndexOf('#');
        if (hash > 0 && int.TryParse(step.Substring(hash + 1), out index))
        {
            name = step.Substring(0, hash);
        }
        else
        {
            index = 0;
        }
        foreach (Transform t in candidates)
        {
            if (t.name == name && index-- == 0)
            {
                return t;
            }
        }
        return null;
    }
}
