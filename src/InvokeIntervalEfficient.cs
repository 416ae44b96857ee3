/*
 * Staggers the activation of this object's child effect instances. Start finds an EffectSettings
 * above this object and gathers the children. InvokeAll then copies that shared configuration onto
 * each child's EffectSettings, hides the children and schedules InvokeInstance once per child.
 * InvokeInstance shows the children one by one in round-robin order. Each child's
 * EffectDeactivated event moves it back to this object's position and hides it, and re-enabling
 * this object repeats the cycle.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class InvokeIntervalEfficient : MonoBehaviour
{
    public float Interval = 0.3f;
    private List<GameObject> goInstances;
    private EffectSettings effectSettings;
    int goIndexActivate;
    int goIndexDeactivate;
    bool isInitialized;
    int count;

    /// <summary>
    /// Climbs the parent chain, searching at each step the parent and all its descendants, so a
    /// match can sit on a sibling branch. It stops at the first match, or at the root with
    /// effectSettings left null.
    /// </summary>
    void GetEffectSettingsComponent(Transform tr)
    {
        var pr = tr.parent;
        if (pr != null)
        {
            effectSettings = pr.GetComponentInChildren<EffectSettings>();
            if (effectSettings == null)
                GetEffectSettingsComponent(pr.transform);
        }
    }
    // Use this for initialization
    void Start()
    {
        GetEffectSettingsComponent(transform);
        goInstances = new List<GameObject>();
        // The child list is fixed here, so children added later are never cycled.
        count = transform.childCount;
        for (int i = 0; i < count; i++)
        {            
            goInstances.Add(transform.GetChild(i).gameObject);
        }
        InvokeAll();
        isInitialized = true;

    }
    void InvokeAll()
    {
        for (int i = 0; i < count; i++)
        {
            var go = goInstances[i];
            go.transform.parent = this.transform;
            EffectSettings es = go.GetComponent<EffectSettings>();
            es.Target = effectSettings.Target;
            es.IsHomingMove = effectSettings.IsHomingMove;
            es.MoveDistance = effectSettings.MoveDistance;
            es.MoveSpeed = effectSettings.MoveSpeed;
            es.MoveVector = effectSettings.MoveVector;
            es.LayerMask = effectSettings.LayerMask;
            es.DeactivateTimeDelay = effectSettings.DeactivateTimeDelay;
            // Removes the collision forwarder added by an earlier InvokeAll, so re-enabling does
            // not stack handlers on the same instance.
            if (es.DestroyHandler != null)
                es.DestroyHandler();
            EventHandler<CollisionInfo> handler = (object n, CollisionInfo e) =>
            {
                effectSettings.OnCollisionHandler(e, es);
            };
            es.CollisionEnter += handler;
            es.DestroyHandler = () =>
            {
                es.CollisionEnter -= handler;
            };
            es.ColliderRadius = effectSettings.ColliderRadius;
            es.EffectRadius = effectSettings.EffectRadius;
            // Removing before adding keeps exactly one subscription however often InvokeAll runs.
            es.EffectDeactivated -= new EventHandler(effectSettings_EffectDeactivated);
            es.EffectDeactivated += new EventHandler(effectSettings_EffectDeactivated);
            es.IsNeedCheckHitCondition = effectSettings.IsNeedCheckHitCondition;
            es.CheckHitCondition = effectSettings.CheckHitCondition;
            es.BaseHeight = effectSettings.BaseHeight;
            es.bHitThrough = effectSettings.bHitThrough;
            go.SetActive(false);
        }
        goIndexActivate = 0;
        goIndexDeactivate = 0;
        for (int i = 0; i < count; i++)
        {
            // With Interval 0.3 and four children, the instances appear at 0, 0.3, 0.6 and 0.9
            // seconds.
            Invoke("InvokeInstance", i * Interval);
        }        
    }

    void DisableAllInstances()
    {
        for (int i = 0; i < count; i++)
        {
            goInstances[i].SetActive(false);
        }
    }

    void InvokeInstance()
    {
        goInstances[goIndexActivate].SetActive(true);
        // Wraps back to the first child after the last one.
        if (goIndexActivate >= goInstances.Count - 1)
            goIndexActivate = 0;
        else
            goIndexActivate += 1;
    }

    void effectSettings_EffectDeactivated(object sender, EventArgs e)
    {
        var es = sender as EffectSettings;
        es.transform.position = this.transform.position;
        if (goIndexDeactivate >= count - 1)
            goIndexDeactivate = 0;
        else
            goIndexDeactivate += 1;        
        es.gameObject.SetActive(false);
    }

    void OnEnable()
    {
        // Start already calls InvokeAll, so this guard skips the first OnEnable, which Unity runs
        // before Start.
        if (isInitialized)
            InvokeAll();
        
    }

    void OnDisable()
    {
        Invoke("DisableAllInstances",0);
    }
}
