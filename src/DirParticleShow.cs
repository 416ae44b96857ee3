using UnityEngine;

/// <summary>
/// The direction particle under the local player, shown while it runs and hidden when it stops.
/// </summary>
public class DirParticleShow
{
    static DirParticleShow _instance;

    public static DirParticleShow Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new DirParticleShow();
            }
            return _instance;
        }
    }

    /// <summary>
    /// The particle object, or null when none is loaded.
    /// </summary>
    public GameObject particle;

    /// <summary>
    /// Shows it at pos, local to its parent.
    /// </summary>
    public void Show(Vector3 pos)
    {
        if (particle == null)
        {
            return;
        }
        particle.transform.localPosition = pos;
        particle.SetActive(true);
    }

    public void Hide()
    {
        if (particle != null)
        {
            particle.SetActive(false);
        }
    }
}
