using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps finished sound sources for reuse (GameManager.objectCacheMgr): a source that has played
/// goes back to the cache, switched off under this object, and the next play of the same audio
/// name takes it out again instead of loading the clip anew.
/// </summary>
public class ObjectCacheManager : MonoBehaviour
{
    private Dictionary<string, List<AudioSource>> idleAudios = new Dictionary<string, List<AudioSource>>();
    private Dictionary<AudioSource, string> spawnedAudios = new Dictionary<AudioSource, string>();

    /// <summary>
    /// A cached source for audioName, switched on, or null when none is free. Sources destroyed
    /// meanwhile (with their map) are dropped.
    /// </summary>
    public AudioSource SpawnAudio(string audioName)
    {
        List<AudioSource> idle;
        if (!idleAudios.TryGetValue(audioName, out idle))
        {
            return null;
        }
        while (idle.Count > 0)
        {
            AudioSource source = idle[idle.Count - 1];
            idle.RemoveAt(idle.Count - 1);
            if (source != null)
            {
                source.gameObject.SetActive(true);
                spawnedAudios[source] = audioName;
                return source;
            }
        }
        return null;
    }

    /// <summary>
    /// Puts a source taken with SpawnAudio back; false for a source the cache did not hand out.
    /// </summary>
    public bool DespawnAudio(AudioSource source)
    {
        string audioName;
        if (source == null || !spawnedAudios.TryGetValue(source, out audioName))
        {
            return false;
        }
        spawnedAudios.Remove(source);
        AddAudioToDyCache(source, audioName);
        return true;
    }

    /// <summary>
    /// Takes a source made outside the cache into it under audioName.
    /// </summary>
    public void AddAudioToDyCache(AudioSource source, string audioName)
    {
        source.Stop();
        source.gameObject.SetActive(false);
        source.transform.SetParent(transform);
        List<AudioSource> idle;
        if (!idleAudios.TryGetValue(audioName, out idle))
        {
            idle = new List<AudioSource>();
            idleAudios.Add(audioName, idle);
        }
        idle.Add(source);
    }

    /// <summary>
    /// Objects still being loaded into the cache; map loading waits a frame while any are.
    /// </summary>
    public int cachingObjNum;

    private Dictionary<string, List<GameObject>> idleObjects = new Dictionary<string, List<GameObject>>();
    private Dictionary<GameObject, string> spawnedObjects = new Dictionary<GameObject, string>();

    /// <summary>
    /// Puts an object the cache handed out back into its pool, switched off under this object;
    /// false (and nothing done) for an object the cache does not know, which the caller then
    /// caches itself or destroys.
    /// </summary>
    public bool DeSpawnGameobject(CacheType type, GameObject go, bool worldPositionStays = false)
    {
        string key;
        if (go == null || !spawnedObjects.TryGetValue(go, out key))
        {
            return false;
        }
        spawnedObjects.Remove(go);
        AddToPool(key, go, worldPositionStays);
        return true;
    }

    /// <summary>
    /// Takes an object made outside the cache (a model or particle already in the scene) into pool
    /// poolType under its id and name, switched off under this object (every such pool is filled at
    /// run time, isDyCached or not).
    /// </summary>
    public void CacheExsistGOToCachePool(int poolType, int id, string name, GameObject go, bool worldPositionStays = false, bool isDyCached = false)
    {
        if (go == null)
        {
            return;
        }
        AddToPool(poolType + "_" + id + "_" + name, go, worldPositionStays);
    }

    private void AddToPool(string key, GameObject go, bool worldPositionStays)
    {
        go.SetActive(false);
        go.transform.SetParent(transform, worldPositionStays);
        List<GameObject> idle;
        if (!idleObjects.TryGetValue(key, out idle))
        {
            idle = new List<GameObject>();
            idleObjects.Add(key, idle);
        }
        idle.Add(go);
    }
}

/// <summary>
/// Kind of object the cache pools: a model (character, mount) or a particle effect.
/// </summary>
public enum CacheType
{
    ResName_Model,
    ResName_Particle,
}
