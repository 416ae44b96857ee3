using UnityEngine;

/// <summary>
/// Destroys its object delayTime seconds after it is enabled (the afterimages of a dash).
/// </summary>
public class DelayDestroy : MonoBehaviour
{
    public float delayTime = 1f;

    void OnEnable()
    {
        Invoke("DestroySelf", delayTime);
    }

    void DestroySelf()
    {
        Destroy(gameObject);
    }

    void OnDisable()
    {
        CancelInvoke("DestroySelf");
    }
}
