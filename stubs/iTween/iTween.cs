// Stand-in for the iTween animation library: MoveTo moves a GameObject along a path of points (or to one point) over a time, with an easing.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        easeInCubic,
    }

    Vector3[] nodes;
    float duration;
    float elapsed;
    bool isLocal;
    EaseType ease;

    /// <summary>
    /// args: "path" (Vector3[]) or "x"/"y"/"z" (the end point), "islocal", "time" (seconds),
    /// "easeType", "movetopath" (start with a move from the current position to the path's first
    /// point). The move runs in the object's Update; the component removes itself at the end.
    /// </summary>
    public static void MoveTo(GameObject target, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.isLocal = args.ContainsKey("islocal") && (bool)args["islocal"];
        tween.duration = args.ContainsKey("time") ? System.Convert.ToSingle(args["time"]) : 1f;
        tween.ease = args.ContainsKey("easeType") ? (EaseType)args["easeType"] : EaseType.linear;
        Vector3 start = tween.isLocal ? target.transform.localPosition : target.transform.position;
        if (args.ContainsKey("path"))
        {
            Vector3[] path = (Vector3[])args["path"];
            bool fromCurrent = args.ContainsKey("movetopath") && (bool)args["movetopath"];
            tween.nodes = new Vector3[path.Length + (fromCurrent ? 1 : 0)];
            if (fromCurrent)
            {
                tween.nodes[0] = start;
            }
            path.CopyTo(tween.nodes, fromCurrent ? 1 : 0);
        }
        else
        {
            Vector3 end = new Vector3(
                args.ContainsKey("x") ? System.Convert.ToSingle(args["x"]) : start.x,
                args.ContainsKey("y") ? System.Convert.ToSingle(args["y"]) : start.y,
                args.ContainsKey("z") ? System.Convert.ToSingle(args["z"]) : start.z);
            tween.nodes = new Vector3[] { start, end };
        }
        tween.Apply(0f);
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = duration > 0 ? Mathf.Clamp01(elapsed / duration) : 1f;
        Apply(t);
        if (t >= 1f)
        {
            Destroy(this);
        }
    }

    /// <summary>
    /// Places the object at the eased fraction t of the path, the path's segments sharing the
    /// time equally.
    /// </summary>
    void Apply(float t)
    {
        if (ease == EaseType.easeInCubic)
        {
            t = t * t * t;
        }
        Vector3 pos;
        if (nodes.Length == 1)
        {
            pos = nodes[0];
        }
        else
        {
            float scaled = t * (nodes.Length - 1);
            int i = System.Math.Min((int)scaled, nodes.Length - 2);
            pos = nodes[i] + (nodes[i + 1] - nodes[i]) * (scaled - i);
        }
        if (isLocal)
        {
            transform.localPosition = pos;
        }
        else
        {
            transform.position = pos;
        }
    }
}
