/*
 * Delays collision for a spawned effect: enabling turns the collider off and schedules
 * CollisionEnter after delayTime seconds, which turns it back on, casts a ray down, and on a hit
 * reports it to the parent's EffectSettings before turning the collider off again. Disabling
 * cancels the schedule and restores the collider.
 */
using UnityEngine;

public class DelayCollisionEnter : MonoBehaviour
{
    private EffectSettings effectSettings;

    public float delayTime; // 延迟时间
    [SerializeField] 
    private bool IsDebug;

    private MeshRenderer mr;
    private Collider colli;
    
    /// <summary>
    /// Climbs one parent at a time and searches that parent's whole subtree, stopping at the first
    /// EffectSettings found or at the root.
    /// </summary>
    void GetEffectSettingsComponent(Transform tr)
    { // 查找脚本在父节点
        Transform parentTransform = tr.parent;
        if (parentTransform != null)
        {
            effectSettings = parentTransform.GetComponentInChildren<EffectSettings>();
            if (effectSettings == null)
            {
                GetEffectSettingsComponent(parentTransform.transform);
            }
        }
    }

    void Start()
    {
        effectSettings = GetComponentInParent<EffectSettings>();
        if (effectSettings == null)
        {
            Debug.Log("Prefab root or children have not script \"PrefabSettings\"");
        }

        if (IsDebug)
        {
            mr = GetComponent<MeshRenderer>();
        }
        
        colli = transform.GetComponent<Collider>();
    }

    void OnEnable()
    { // 延迟函数
        Invoke("CollisionEnter", delayTime);//使用invoke方法在指定时间delaytime之后调用函数
        // OnEnable runs before Start on first activation, so the collider may still be unset here.
        if (colli == null)
        {
            colli = transform.GetComponent<Collider>();
        }
        if (colli != null)
        {
            colli.enabled = false;//关闭碰撞
        }
                
    }

    void OnDisable()
    {
        if (colli != null)
        {
            colli.enabled = true ;
        }
        CancelInvoke("CollisionEnter");//关闭invoke的方法
        if (IsDebug)
        {
            mr.enabled = false;
        }
    }

    void CollisionEnter() // 延迟执行
    {
        if (colli != null)
        {
            colli.enabled = true ;
        }
        
        RaycastHit hit;
        // The ray starts 4 units above the object and runs 10 units down, reaching 6 units below
        // it; mask 1 << 1 hits only layer 1.
        if(Physics.Raycast(transform.position + new Vector3(0, 4, 0), new Vector3(0, -1, 0), out hit, 10, 1 << 1))//设置射线，当射线碰撞到某图层物体返回true
        {
            CollisionInfo ci = new CollisionInfo()
            {
                Hit = hit
            };
            effectSettings.OnCollisionHandler(ci, null);//执行一次OnCollisionHandler
            if (IsDebug)
            {
                mr.enabled = true;
            }

            if (colli != null)
            {
                colli.enabled = false;
            }
        }
    }
}
