using UnityEngine;

/// <summary>
/// Ground-plane helpers: positions in world x and z (a Vector2's y is world z), distances that
/// ignore height, and points around a transform.
/// </summary>
public class Util
{
    public static Vector2 GetVector2(Vector3 v)
    {
        return new Vector2(v.x, v.z);
    }

    public static Vector2 GetVector2(Transform t)
    {
        return GetVector2(t.position);
    }

    public static float Get2DSqrDistance(Vector3 a, Vector3 b)
    {
        float dx = a.x - b.x;
        float dz = a.z - b.z;
        return dx * dx + dz * dz;
    }

    public static float Get2DDistance(Vector3 a, Vector3 b)
    {
        return (float)System.Math.Sqrt(Get2DSqrDistance(a, b));
    }

    /// <summary>
    /// The point distance ahead of t along its facing.
    /// </summary>
    public static Vector3 GetForwardPos(Transform t, float distance)
    {
        return t.position + t.forward * distance;
    }

    /// <summary>
    /// The point distance from start on the way to end, on the ground plane; end itself when it is
    /// nearer than that.
    /// </summary>
    public static Vector2 GetBetweenPointFromStartVector2D(Vector3 start, Vector3 end, float distance)
    {
        Vector2 s = GetVector2(start);
        Vector2 e = GetVector2(end);
        float length = Vector2.Distance(s, e);
        if (length <= distance)
        {
            return e;
        }
        return s + (e - s) * (distance / length);
    }

    /// <summary>
    /// The point radius away from t at angle degrees (0 along world x, turning toward world z).
    /// </summary>
    public static Vector2 GetTransSurroundPosByRadius(Transform t, float radius, float angle)
    {
        float rad = angle * Mathf.Deg2Rad;
        return GetVector2(t.position) + new Vector2(Mathf.Cos(rad), Mathf.Sin(rad)) * radius;
    }

    /// <summary>
    /// A random point within radius of t.
    /// </summary>
    public static Vector2 GetTransRandomPosByRadius(Transform t, float radius)
    {
        return GetTransSurroundPosByRadius(t, Random.Range(0f, radius), Random.Range(0f, 360f));
    }
    /// <summary>
    /// The layer of each kind of object's model (the local player, other players, monsters,
    /// NPCs and the rest); their effects, tagged as model effects, go on a layer of their own.
    /// </summary>
    public static int GetObjectLayer(ObjectType type)
    {
        switch (type)
        {
            case ObjectType.MajorCharacter: return 8;
            case ObjectType.RemoteCharacter: return 9;
            case ObjectType.Monster:
            case ObjectType.Boss: return 10;
            case ObjectType.Npc: return 12;
            default: return 13;
        }
    }

    /// <summary>
    /// Puts go and everything under it on layer, except the objects tagged filterTag (with
    /// what is under them), which keep theirs.
    /// </summary>
    public static void SetLayerWithTagFilter(GameObject go, int layer, string filterTag = null)
    {
        if (filterTag != null && go.CompareTag(filterTag))
        {
            return;
        }
        go.layer = layer;
        foreach (Transform child in go.transform)
        {
            SetLayerWithTagFilter(child.gameObject, layer, filterTag);
        }
    }

    /// <summary>
    /// Puts an object's model on the layer of its kind, and the parts tagged filterTag on
    /// filterLayer.
    /// </summary>
    public static void SetObjectLayerWithTagFilter(ObjectType type, GameObject go, string filterTag, int filterLayer)
    {
        SetLayerWithTagFilter(go, GetObjectLayer(type), filterTag);
        foreach (Transform t in go.GetComponentsInChildren<Transform>(true))
        {
            if (t.gameObject.CompareTag(filterTag))
            {
                SetLayerWithTagFilter(t.gameObject, filterLayer);
            }
        }
    }
}
