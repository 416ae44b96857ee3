// Stand-in for the Unity engine's physics: colliders as plain shapes, and Physics.Raycast answered from the
// enabled box and sphere colliders on active objects in the scene (no simulation, no trigger messages).
using System;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }

        // Distance along the ray (direction of length 1) to where it enters this shape, or -1.
        internal virtual float Intersect(Vector3 origin, Vector3 direction) { return -1f; }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; } = Vector3.zero;
        public Vector3 size { get; set; } = Vector3.one;

        internal override float Intersect(Vector3 origin, Vector3 direction)
        {
            // The box is axis-aligned in the object's own space; the ray is taken there, keeping t in world units.
            Transform t = transform;
            Vector3 o = t.InverseTransformPoint(origin);
            Vector3 d = t.InverseTransformPoint(origin + direction) - o;
            Vector3 min = center - size * 0.5f, max = center + size * 0.5f;
            float near = float.NegativeInfinity, far = float.PositiveInfinity;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1E-9f)
                {
                    if (o[i] < min[i] || o[i] > max[i]) return -1f;
                    continue;
                }
                float t1 = (min[i] - o[i]) / d[i], t2 = (max[i] - o[i]) / d[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            if (near > far || far < 0f) return -1f;
            return Math.Max(near, 0f);
        }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center { get; } = Vector3.zero;
        public float radius { get; } = 0.5f;

        internal override float Intersect(Vector3 origin, Vector3 direction)
        {
            Vector3 s = transform.lossyScale;
            float r = radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
            Vector3 oc = origin - transform.TransformPoint(center);
            float b = Vector3.Dot(oc, direction);
            float c = oc.sqrMagnitude - r * r;
            float disc = b * b - c;
            if (disc < 0f) return -1f;
            float far = -b + (float)Math.Sqrt(disc);
            if (far < 0f) return -1f;
            return Math.Max(-b - (float)Math.Sqrt(disc), 0f);
        }
    }

    public class CapsuleCollider : Collider
    {
    }

    public struct RaycastHit
    {
        public Vector3 point { get; internal set; }
    }

    public struct LayerMask
    {
        int mask;

        public static implicit operator int(LayerMask m) { return m.mask; }
        public static implicit operator LayerMask(int intVal) { return new LayerMask { mask = intVal }; }
    }

    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask)
        {
            RaycastHit hit;
            return Raycast(origin, direction, out hit, maxDistance, layerMask);
        }

        // The nearest hit within maxDistance on a collider whose object's layer is in layerMask.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default(RaycastHit);
            Vector3 dir = direction.normalized;
            if (dir == Vector3.zero) return false;
            float best = float.PositiveInfinity;
            foreach (GameObject go in GameObject.SceneObjects())
            {
                if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
                foreach (Component c in go.components)
                {
                    if (!(c is Collider col) || !col.enabled) continue;
                    float d = col.Intersect(origin, dir);
                    if (d >= 0f && d <= maxDistance && d < best) best = d;
                }
            }
            if (float.IsPositiveInfinity(best)) return false;
            hitInfo.point = origin + dir * best;
            return true;
        }
    }
}
