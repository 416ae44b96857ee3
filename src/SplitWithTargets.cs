/*
 * Pairs each child instance by index with one entry of the parent EffectSettings' Targets list. It
 * copies movement, collision and hit settings onto the paired instances and restarts them at their
 * local origin. Instances without a target are reset and left inactive. Collisions on an instance
 * reach the parent's OnCollisionHandler with that instance as the source. Setup runs in Start and
 * again on each later enable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class SplitWithTargets : MonoBehaviour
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
        if (effectSettings.Target == null)
            effectSettings.Target = effectSettings.gameObject;

        // Unless the mask is exactly layer 22 alone, the parent turns to face its Target.
        if (effectSettings.LayerMask != (LayerMask)(1 << 22))
            effectSettings.gameObject.transform.LookAt(effectSettings.Target.transform);

        List<GameObject> targets = effectSettings.Targets;
        for (int i = 0; i < goInstances.Length; i++)
        {
            EffectSettings es = goInstances[i];
            // For example, with three instances and two targets, instances 0 and 1 each get a
            // target; instance 2 is cleared, reset and deactivated, and skips the setup below.
            if (i < targets.Count)
            {
                es.Target = targets[i];
            }
            else
            {
                es.Target = null;
                es.transform.localPosition = Vector3.zero;
                es.transform.localEulerAngles = Vector3.zero;
                es.gameObject.SetActive(false);
                continue;
            }
            es.IsHomingMove = effectSettings.IsHomingMove;
            es.MoveDistance = effectSettings.MoveDistance;
            es.MoveSpeed = effectSettings.MoveSpeed;
            es.LayerMask = effectSettings.LayerMask;
            // Unsubscribes the handler from the previous setup so collision subscriptions don't
            // stack; because es is declared inside the loop, each lambda keeps its own instance.
            if (es.DestroyHandler != null)
                es.DestroyHandler();
            var handler = new EventHandler<CollisionInfo>((n, e) => { effectSettings.OnCollisionHandler(e, es); });
            es.CollisionEnter += handler;
            es.DestroyHandler = () => { es.CollisionEnter -= handler; };


            es.ColliderRadius = effectSettings.ColliderRadius;
            es.EffectRadius = effectSettings.EffectRadius;
            es.EffectDeactivated -= new System.EventHandler(effectSettings_EffectDeactivated);
            es.EffectDeactivated += new System.EventHandler(effectSettings_EffectDeactivated);

            es.IsNeedCheckHitCondition = effectSettings.IsNeedCheckHitCondition;
            es.CheckHitCondition = effectSettings.CheckHitCondition;

            es.BaseHeight = effectSettings.BaseHeight;
            es.bHitThrough = effectSettings.bHitThrough;

            // Deactivated here so that activation in the next pass runs OnEnable again with the
            // new settings.
            es.gameObject.SetActive(false);
        }

        for (int i = 0; i < goInstances.Length; i++)
        {
            goInstances[i].transform.localPosition = Vector3.zero;
            goInstances[i].transform.localEulerAngles = Vector3.zero;
            // Only instances with a non-null target are activated; this leaves out a paired
            // instance whose list entry was null.
            if (goInstances[i].Target != null)
            {
                goInstances[i].gameObject.SetActive(true);
            }
        }
    }

    void effectSettings_EffectDeactivated(object sender, System.EventArgs e)
    {
        EffectSettings es = sender as EffectSettings;
        // Moves the deactivated instance back to this object's world position.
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
            // Stops at the first instance whose GameObject compares null, and the later instances
            // keep their current state.
            if (goInstances[i].gameObject == null)
                return;

            // Each instance goes back to its local origin and is deactivated along with this
            // object.
            goInstances[i].gameObject.transform.localPosition = Vector3.zero;
            goInstances[i].gameObject.SetActive(false);
        }
    }
}
