/*
 * Copies movement, collision and hit settings from the nearest ancestor EffectSettings onto each
 * child instance, then restarts every instance at its local origin. Collisions on an instance are
 * forwarded to the parent's OnCollisionHandler with that instance as the source. Start runs the
 * first setup. OnEnable repeats it only once isInitialized is set, because on the first activation
 * OnEnable runs before Start.
 */
using System;
using UnityEngine;

public class SplitWithMoveVector : MonoBehaviour
{
    [SerializeField]
    private EffectSettings[] goInstances;
    private EffectSettings effectSettings;
    private int goIndexActivate;
    private int goIndexDeactivate;

    void GetEffectSettingsComponent(Transform tr)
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

    void Awake()
    {
        GetEffectSettingsComponent(transform);
        
    }

    void Start()
    {
        InvokeInstance();
        isInitialized = true;
    }

    void InvokeInstance()
    {
        // Without a target, the effect aims at its own object, so Target is not null in the steps
        // below.
        if (effectSettings.Target == null)
            effectSettings.Target = effectSettings.gameObject;

        // Unless the mask is exactly layer 22 alone, the parent turns to face its target.
        if (effectSettings.LayerMask != (LayerMask)(1 << 22))
            effectSettings.gameObject.transform.LookAt(effectSettings.Target.transform);

        for (int i = 0; i < goInstances.Length; i++)
        {
            EffectSettings es = goInstances[i];
            es.Target = effectSettings.Target;
            es.IsHomingMove = effectSettings.IsHomingMove;
            es.MoveDistance = effectSettings.MoveDistance;
            es.MoveSpeed = effectSettings.MoveSpeed;
            es.LayerMask = effectSettings.LayerMask;
            // Removes the handler added by the previous setup, so repeated enables don't stack
            // collision subscriptions; es is declared inside the loop, so each lambda captures its
            // own instance.
            if (es.DestroyHandler != null)
                es.DestroyHandler();
            var handler = new EventHandler<CollisionInfo>((n, e) => { effectSettings.OnCollisionHandler(e, es); });
            es.CollisionEnter += handler;
            es.DestroyHandler = () => { es.CollisionEnter -= handler; };

            es.ColliderRadius = effectSettings.ColliderRadius;
            es.EffectRadius = effectSettings.EffectRadius;
            // Removing before adding keeps exactly one subscription to this component's handler.
            es.EffectDeactivated -= new System.EventHandler(effectSettings_EffectDeactivated);
            es.EffectDeactivated += new System.EventHandler(effectSettings_EffectDeactivated);

            es.IsNeedCheckHitCondition = effectSettings.IsNeedCheckHitCondition;
            es.CheckHitCondition = effectSettings.CheckHitCondition;

            es.BaseHeight = effectSettings.BaseHeight;
            es.bHitThrough = effectSettings.bHitThrough;

            // Deactivating every instance first means the SetActive(true) in the next pass runs
            // each instance's OnEnable again with the copied settings.
            es.gameObject.SetActive(false);
        }

        for (int i = 0; i < goInstances.Length; i++)
        {
            goInstances[i].transform.localPosition = Vector3.zero;
            goInstances[i].transform.localEulerAngles = Vector3.zero;
            goInstances[i].gameObject.SetActive(true);
        }
    }

    void effectSettings_EffectDeactivated(object sender, System.EventArgs e)
    {
        // Returns the deactivated instance to this object's world position.
        EffectSettings es = sender as EffectSettings;
        es.transform.position = transform.position;
    }

    bool isInitialized = false;
    void OnEnable()
    {
        if (isInitialized)
        {
            InvokeInstance();
        }
    }

    void OnDisable()
    {
        for (int i = 0; i < goInstances.Length; i++)
        {
            // The loop ends at the first instance whose GameObject compares null, and the
            // instances after it are left as they are.
            if (goInstances[i].gameObject == null)
                return;

            goInstances[i].gameObject.transform.position = Vector3.zero;
            goInstances[i].gameObject.SetActive(true);
        }
    }
}
