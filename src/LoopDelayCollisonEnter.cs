/*
 * Reports ground hits to an ancestor EffectSettings a set number of times. After FirstDelayTime,
 * and then every LoopDelayTime, it casts a ray downward and passes any hit to OnCollisionHandler.
 * For LoopCount 3 the checks run at FirstDelayTime, then one and two LoopDelayTime later.
 */
using UnityEngine;

public class LoopDelayCollisonEnter : MonoBehaviour
{
    public float FirstDelayTime;
    public float LoopDelayTime;
    public int LoopCount=1;
    EffectSettings effectSettings;
    Collider colli;

    /// <summary>
    /// Checks only the ancestors themselves, nearest first, not their other children.
    /// </summary>
    void GetEffectSettingComponent(Transform trans)
    {
        if (trans.parent != null)
        {
            effectSettings = trans.parent.GetComponent<EffectSettings>();
            if (effectSettings == null)
            {
                GetEffectSettingComponent(trans.parent);
            }
        }
    }
    // Use this for initialization
    void Start()
    {
        if (effectSettings == null)
        {
            GetEffectSettingComponent(this.transform);
        }
        if (effectSettings == null)
        {
            Debug.LogError("callback  must have a effectsetting parent");
        }
        colli = transform.GetComponent<Collider>();
    }
    int leftCount;
    void OnEnable()
    {
        // OnEnable runs before Start, so the collider may not be cached yet.
        if (colli == null)
        {
            colli = transform.GetComponent<Collider>();
        }
        if (colli != null)
        {
            colli.enabled = false;
        }
        // A LoopCount of zero or less still gives one check.
        leftCount = LoopCount;
        this.CancelInvoke("LoopCollionEnter");
        this.Invoke("LoopCollionEnter", FirstDelayTime);

    }

    void LoopCollionEnter()
    {
        // Without a collider the loop stops here, without counting down.
        if (colli == null)
            return;
        if (colli != null)
        {
            colli.enabled = true;
        }
        RaycastHit hit;
        // The ray starts 50 units above the object and reaches 100 units down, covering 50 above
        // to 50 below, and only hits layer 1.
        if (Physics.Raycast(transform.position + new Vector3(0, 50, 0), new Vector3(0, -1, 0), out hit, 100, 1 << 1))
        {
            CollisionInfo info = new CollisionInfo();
            info.Hit = hit;
            // Returning here also ends the loop, because no further check is scheduled.
            if (effectSettings == null)
                return;
            effectSettings.OnCollisionHandler(info, null);
            if (colli != null)
            {
                colli.enabled = false;
            }
        }
        leftCount -= 1;
        if (leftCount > 0)
        {
            this.CancelInvoke("LoopCollionEnter");
            this.Invoke("LoopCollionEnter", LoopDelayTime);
        }
    }

    void OnDisable()
    {
        if (colli != null)
        {
            colli.enabled = true;
        }
        this.CancelInvoke("LoopCollionEnter");
    }

    void OnDestroy()
    {
        this.CancelInvoke("LoopCollionEnter");
    }
}
