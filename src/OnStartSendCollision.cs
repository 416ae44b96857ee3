/*
 * Sends an empty collision to the nearest EffectSettings found above this object, once when it
 * starts and again each time it is re-enabled.
 */
using UnityEngine;

public class OnStartSendCollision : MonoBehaviour
{

    EffectSettings effectSettings;

    /// <summary>
    /// Set at the end of Start, so the first OnEnable, which runs before Start, does not call into
    /// an effectSettings not yet found.
    /// </summary>
    bool isInitialized;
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
        effectSettings.OnCollisionHandler(new CollisionInfo(), null);
        isInitialized = true;
    }
    void OnEnable()
    {
        if (isInitialized)
        {
            effectSettings.OnCollisionHandler(new CollisionInfo(), null);
        }
    }

}
