using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Settings of a skill effect and the place its hits are reported. The effect's parts (a delayed
/// ground ray, a bullet arc, copies split off toward several targets) call OnCollisionHandler;
/// the skill code listens on CollisionEnter. A copy is an effect with its own EffectSettings whose
/// hits its parent forwards, naming the copy.
/// </summary>
public class EffectSettings : MonoBehaviour
{
    public GameObject Target;
    public List<GameObject> Targets = new List<GameObject>();
    public Vector3 TargetPos;
    public Vector3 MoveVector;
    public LayerMask LayerMask;
    public float MoveDistance;
    public float MoveSpeed;
    public float ColliderRadius;
    public float EffectRadius;
    /// <summary>
    /// Seconds the effect stays after its own hit before it switches off.
    /// </summary>
    public float DeactivateTimeDelay;
    public float BaseHeight;
    public bool IsHomingMove;
    /// <summary>
    /// The effect goes on through what it hits and does not switch off.
    /// </summary>
    public bool bHitThrough;
    /// <summary>
    /// When set, a hit counts only if CheckHitCondition accepts it.
    /// </summary>
    public bool IsNeedCheckHitCondition;
    public Func<CollisionInfo, bool> CheckHitCondition;

    /// <summary>
    /// Raised for each hit that counts; the sender is the effect (or copy) that hit.
    /// </summary>
    public event EventHandler<CollisionInfo> CollisionEnter;
    /// <summary>
    /// Raised when the effect switches itself off after a hit.
    /// </summary>
    public event EventHandler EffectDeactivated;
    /// <summary>
    /// Called when the effect is destroyed; whoever wired the effect unhooks itself here.
    /// </summary>
    public Action DestroyHandler;

    /// <summary>
    /// Reports a hit. from is the copy the hit came from, or null for the effect's own hit; only
    /// its own hit switches the effect off, DeactivateTimeDelay seconds later, unless it hits
    /// through.
    /// </summary>
    public void OnCollisionHandler(CollisionInfo e, EffectSettings from)
    {
        if (IsNeedCheckHitCondition && CheckHitCondition != null && !CheckHitCondition(e))
        {
            return;
        }
        if (CollisionEnter != null)
        {
            CollisionEnter(from != null ? from : this, e);
        }
        if (from == null && !bHitThrough)
        {
            Invoke("Deactivate", DeactivateTimeDelay);
        }
    }

    void Deactivate()
    {
        gameObject.SetActive(false);
        if (EffectDeactivated != null)
        {
            EffectDeactivated(this, EventArgs.Empty);
        }
    }

    void OnDestroy()
    {
        if (DestroyHandler != null)
        {
            DestroyHandler();
        }
    }
}
