using UnityEngine;

/// <summary>
/// Area tests on the ground plane relative to a transform's position and facing.
/// </summary>
public class MovementUtility
{
    /// <summary>
    /// Target within viewDistance and inside a cone fieldOfViewAngle degrees wide around the
    /// facing (half of it on each side).
    /// </summary>
    public static bool WithinSight(Transform transform, float fieldOfViewAngle, float viewDistance, Transform target)
    {
        Vector3 dir = target.position - transform.position;
        dir.y = 0;
        if (dir.sqrMagnitude > viewDistance * viewDistance)
        {
            return false;
        }
        Vector3 forward = transform.forward;
        forward.y = 0;
        return Vector3.Angle(dir, forward) <= fieldOfViewAngle * 0.5f;
    }

    /// <summary>
    /// Position inside the box width wide that runs length ahead of the transform.
    /// </summary>
    public static bool WithinRectangle(Transform transform, float width, float length, Vector3 position)
    {
        float along, side;
        Local(transform, position, out along, out side);
        return along >= 0 && along <= length && Mathf.Abs(side) <= width * 0.5f;
    }

    /// <summary>
    /// Position inside the box width wide and length long centred on the transform.
    /// </summary>
    public static bool WithinZone(Transform transform, float width, float length, Vector3 position)
    {
        float along, side;
        Local(transform, position, out along, out side);
        return Mathf.Abs(along) <= length * 0.5f && Mathf.Abs(side) <= width * 0.5f;
    }

    /// <summary>
    /// Ground-plane offset of position from the transform, along its facing and to its right.
    /// </summary>
    static void Local(Transform transform, Vector3 position, out float along, out float side)
    {
        Vector2 d = Util.GetVector2(position - transform.position);
        Vector2 f = Util.GetVector2(transform.forward);
        if (f.sqrMagnitude > 0)
        {
            f = f / f.magnitude;
        }
        along = d.x * f.x + d.y * f.y;
        side = d.x * f.y - d.y * f.x;
    }
}
