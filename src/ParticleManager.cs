using System.Collections.Generic;
using AssetBundles;
using UnityEngine;

/// <summary>
/// Spawns particle prefabs (particle/&lt;name&gt;) and keeps each one by the fighter that made
/// it (its GUID) and its own id until its EffectControl ends it.
/// </summary>
public class ParticleManager : MonoBehaviour
{
    /// <summary>
    /// Whether the manager is up and particles can be spawned.
    /// </summary>
    public static bool isDoneLoad;

    private Dictionary<uint, Dictionary<uint, GameObject>> particles = new Dictionary<uint, Dictionary<uint, GameObject>>();

    private uint lastParticleId;

    void Start()
    {
        isDoneLoad = true;
    }

    void OnDestroy()
    {
        isDoneLoad = false;
    }

    /// <summary>
    /// A new instance of the particle under parent (at the origin when parent is null), or null
    /// when there is no such particle. It ends after its EffectControl's delay.
    /// </summary>
    public GameObject PlayParticle(string particleName, uint srcGUID, Transform parent)
    {
        GameObject prefab = AssetBundleManager.LoadAsset<GameObject>(AssetbundlePath.GetParticleAssetbundlePath(particleName));
        if (prefab == null)
        {
            return null;
        }
        GameObject go = Instantiate(prefab);
        if (parent != null)
        {
            go.transform.parent = parent;
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
        }
        EffectControl ec = go.GetComponent<EffectControl>();
        if (ec == null)
        {
            ec = go.AddComponent<EffectControl>();
        }
        ec.Particlename = particleName;
        if (srcGUID != 0)
        {
            ec.SrcGUID = srcGUID;
            ec.ParticleId = ++lastParticleId;
            Dictionary<uint, GameObject> own;
            if (!particles.TryGetValue(srcGUID, out own))
            {
                own = new Dictionary<uint, GameObject>();
                particles[srcGUID] = own;
            }
            own[ec.ParticleId] = go;
        }
        return go;
    }

    public void DeleteParticleInDic(uint srcGUID, uint particleId)
    {
        Dictionary<uint, GameObject> own;
        if (particles.TryGetValue(srcGUID, out own))
        {
            own.Remove(particleId);
            if (own.Count == 0)
            {
                particles.Remove(srcGUID);
            }
        }
    }
}
