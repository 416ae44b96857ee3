/*
 * Moves the object along a curve toward the target of the nearest EffectSettings found through its
 * ancestors, over totalTime seconds. OnEnable fixes the start, the end and one raised control
 * point. Update then passes a countdown fraction to EBezier.GetPoint each frame. When the time
 * runs out, it calls OnCollisionHandler once with null arguments.
 */
using UnityEngine;

public class Parabola : MonoBehaviour
{
    private Vector3 StartPos;
    private Vector3 endPos;

    private Vector3 EndPos
    {
        get
        {
            // In homing mode, each read follows the live target, so the end of the curve moves
            // with it.
            if (effectSettings.IsHomingMove && effectSettings.Target != null)
            {
                endPos = effectSettings.Target.transform.position;
            }

            return endPos;
        }
        set
        {
            endPos = value;
        }
    }

    public float totalTime;
    public float startAngle;
    private Vector3 point1;
    private float curtime;
    private bool isMoving;
    private EffectSettings effectSettings;

    //查找effectsetting?
    private void GetEffectSettingsComponent(Transform tr)
    {
        var ptr = tr.parent;
        if (ptr != null)
        {
            effectSettings = ptr.GetComponentInChildren<EffectSettings>();
            if (effectSettings == null)
            {
                GetEffectSettingsComponent(ptr.transform);
            }
        }
    }

    RaycastHit hit;

    void OnEnable()
    {
        GetEffectSettingsComponent(transform);
        StartPos = transform.position;
        EndPos = effectSettings.TargetPos;
        CalculateMiddlePoint(StartPos, EndPos, startAngle);
        curtime = totalTime;
        isMoving = true;
    }

    void OnDisable()
    {
        transform.localPosition = Vector3.zero;
    }

    void Update()
    {
        if (isMoving)
        {
            UpdateBeizer(curtime / totalTime);
            curtime -= Time.deltaTime;
            if (curtime <= 0)
            {
                effectSettings.OnCollisionHandler(null, null);
                isMoving = false;
            }
        }
    }

    private void CalculateMiddlePoint(Vector3 start, Vector3 end, float angle)
    {
        float x = (end.x - start.x) * 0.25f + start.x;
        // Raised above the start by a quarter of the horizontal start-end distance times
        // tan(startAngle); for example, a distance of 8 at 45 degrees gives 8 * 0.25 * 1 = 2.
        float y = (Vector2.Distance(new Vector2(StartPos.x, StartPos.z), new Vector2(EndPos.x, EndPos.z)) * 0.25f * Mathf.Tan(angle / 180 * Mathf.PI) + start.y);
        float z = (end.z - start.z) * 0.25f + start.z;
        point1 = new Vector3(x, y, z);
    }

    private void UpdateBeizer(float t)
    {
        Vector3 pos = EBezier.GetPoint(EndPos, point1, StartPos, t);
        transform.position = pos;
    }
}
