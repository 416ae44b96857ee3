using UnityEngine;

/// <summary>
/// Full-screen camera effects; its child "lanse" is the blue flash shown over a reward.
/// </summary>
public class CameraEffectManager : MonoBehaviour
{
    public static CameraEffectManager Instance;

    public GameObject lanseEffect;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Replays the blue flash.
    /// </summary>
    public void ShowlanseEffect()
    {
        if (lanseEffect == null)
        {
            return;
        }
        lanseEffect.SetActive(false);
        lanseEffect.SetActive(true);
    }
}
