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
}
