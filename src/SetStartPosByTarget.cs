/*
 * On enable, moves the object horizontally onto its EffectSettings target, keeping its own height,
 * then shifts it by offset in local space. Disabling restores the local position captured in
 * Awake.
 */
using UnityEngine;

public class SetStartPosByTarget : MonoBehaviour {

    public EffectSettings effectSettings; 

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

    public bool IsForward;
    public Vector3 offset;
    private Vector3 initialPos;

    void Awake()
    {
        // Logs an error when nothing was assigned in the inspector, then searches the children of
        // each ancestor for one.
        if (effectSettings == null)
        {
            Debug.LogError(" bullet no effectseting");
            GetEffectSettingsComponent(transform);
        }

        // Captured in Awake, before any OnEnable move, so it holds the position the object started
        // with.
        initialPos = gameObject.transform.localPosition;

    }

	void OnEnable ()
    {
        if(effectSettings.Target != null)
        {
            transform.position = new Vector3(
                effectSettings.Target.transform.position.x, 
                transform.position.y,
                effectSettings.Target.transform.position.z);

            transform.localPosition -= offset;

            // Zeroes only the local x, leaving the local y and z as computed above.
            if (IsForward)
            {
                transform.localPosition = new Vector3(0, transform.localPosition.y, transform.localPosition.z);
            }
        }
        
    }

    void OnDisable()
    {
        transform.localPosition = initialPos;
    }
}
