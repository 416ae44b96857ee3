/*
 * Plays one-shot sound effects and keyed "usage" sounds through coroutines started on the owning
 * AudioManager component. A one-shot sound is taken from the object cache, or else loaded from an
 * asset bundle onto a new AudioSource. It is played at the current volume and given back to the
 * cache by a timer once the clip length has passed. Usage sounds keep at most one PersistAudio per
 * usage key, reusing its source when the same clip name is asked for and replacing it otherwise.
 * The AudioManager reference must be assigned before any play call; a map change clears
 * non-persistent usage sounds and destruction clears all of them.
 */
using UnityEngine;
using System.Collections;
using AssetBundles;
using System.Collections.Generic;


/*
 * 音效管理器
 * 
 */
namespace Audio
{
    public class AManager_Sound : AManager_Basic
    {
        string mObjName;


        /// <summary>
        /// Time and name of the last one-shot sound started; together they drop repeats of the same
        /// name that come within 0.4 seconds.
        /// </summary>
        float _lastPlayTime;
        string _lastPlaySoundName;
        public AManager_Sound()
        {
            _lastPlaySoundName = string.Empty;
            // Created here rather than in AStart so that the usage-sound methods work even if they
            // are called before the manager is started.
            persistAudios = new Dictionary<string, PersistAudio>();
        }
        // 管理器启动时
        public override void AStart()
        {
            mObjName = "Sound";
        }

        // 管理器更新时
        public void AUpdate()
        {
           
        }

        // 管理器销毁时
        public override void AOnDestroy()
        {
            base.AOnDestroy();
            ClearAllSound();
        }


        // 播放技能音效
        public void PlayAndCacheSoundWithName(string name, Transform parent, float time,Vector3 offset)
        {
            if (AudioManager == null)
            {
                Debug.LogWarning("AManager_Sound-->PlayAudioWithName==>AudioManager == null");
                return;
            }
            // Outside the 0.4 s window any name plays. Example: "hit" at 1.0 s plays; "hit" at 1.3
            // s is dropped; "step" at 1.3 s plays.
            if (Time.realtimeSinceStartup - _lastPlayTime > 0.4f)
            {
                AudioManager.StartCoroutine(_PlayAndCacheSoundWithName(name, parent, time,offset));
                _lastPlayTime = Time.realtimeSinceStartup;
                _lastPlaySoundName = name;
            }
            else
            {
                // A dropped repeat still refreshes the timestamp, which slides the window. A
                // stream of the same name arriving every 0.3 s therefore plays only its first
                // sound.
                if (_lastPlaySoundName == name)
                {
                    _lastPlayTime = Time.realtimeSinceStartup;
                    return;
                }
                AudioManager.StartCoroutine(_PlayAndCacheSoundWithName(name, parent, time,offset));
                _lastPlayTime = Time.realtimeSinceStartup;
                _lastPlaySoundName = name;
            }
        }

        IEnumerator _PlayAndCacheSoundWithName(string name, Transform parent,float time,Vector3 offset)
        {
            // The stop flag is checked once, before the delay.
            if (AudioManager.BlSoundStop)
                yield break;
            // time is a delay in seconds before the sound starts.
            yield return new WaitForSeconds(time);
            // A cached source is tried first; the bundle load below runs only when the cache
            // returns nothing.
            var audioSource = GameManager.objectCacheMgr.SpawnAudio(name);
            if (!audioSource)
            {
                var ab = GameManager.assetBundleNew.CreateAudio(name, true, true, true);
                // Polls the load once per frame until the bundle reports done.
                while (!ab.IsDone)
                {
                    yield return null;
                }
                AudioClip clip = ab.objInst as AudioClip;
                // The load info goes to AssetBundleManager.AddToMapRelDyUnloadAbInfos whether or
                // not a clip was obtained.
                AssetBundleManager.AddToMapRelDyUnloadAbInfos(ab, true);
                if ((bool)clip)
                {
                    GameObject go = new GameObject(name);
                    go.transform.position = Vector3.zero;
                    go.transform.parent = null;
                    audioSource = go.AddComponent<AudioSource>();
                    // A spatialBlend of 0 makes the source fully 2D, so the object's position at
                    // the origin does not affect what is heard.
                    audioSource.spatialBlend = 0;
                    audioSource.clip = clip;
                }
            }
            // Covers a failed load that produced no clip, as well as a cached source that has no
            // clip.
            if (audioSource == null || audioSource.clip == null)
                yield break;
            // 播放
            audioSource.volume = Volume;
            audioSource.Play();
            // The delay is the clip length in milliseconds, truncated by the cast; for example, a
            // 1.25 s clip gives a delay of 1250.
            Mogo.Util.TimerHeap.AddTimer((uint)(audioSource.clip.length*1000), 0,delegate()
            { 
                // The source or its object may have been destroyed before the timer fires; Unity's
                // overloaded null check catches both cases.
                if (audioSource == null || audioSource.gameObject == null)
                    return;
                // If the cache does not take the source back, it is added with AddAudioToDyCache
                // under the sound name instead.
                var despawn = GameManager.objectCacheMgr.DespawnAudio(audioSource);
                if (!despawn && audioSource != null && audioSource.gameObject != null)
                    GameManager.objectCacheMgr.AddAudioToDyCache(audioSource, name);
            });
            yield break;
        }

        #region 播放固定类别的音效（同类别的音效只会保留一个，用途：独立控制一类音效（UI音效））

        /// <summary>
        /// One entry per usage key. An entry is set to null only for a moment while it is being
        /// replaced, but the clear methods still check for null.
        /// </summary>
        private Dictionary<string, PersistAudio> persistAudios;
        
        /// <summary>
        /// True when the entry holds this clip name and is playing. It is also true whenever a load
        /// is in progress for the usage, whatever the requested name.
        /// </summary>
        public bool IsPersistSoundPlaying(string usage,string audioName)
        {
            if (persistAudios.ContainsKey(usage)  && persistAudios[usage].CanUse(audioName) && persistAudios[usage].audioSrc.isPlaying)
            {
                return true;
            }
            else if (persistAudios.ContainsKey(usage) && persistAudios[usage].IsLoading) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fast path: if the entry already holds this name, it is replayed at once at the current
        /// sound volume, and Play restarts it from the beginning. Any other case goes to the
        /// loading coroutine.
        /// </summary>
        public void PlayPersistSoundWithName(string usage, string audioName, bool loop, bool persist)
        {
            if (AudioManager == null)
            {
                Debug.LogWarning("AManager_Sound-->PlayAudioWithName==>AudioManager == null");
                return;
            }
            if (GameManager.audioManager.BlSoundStop == true)
            {
                return;
            }
            if (persistAudios.ContainsKey(usage) && persistAudios[usage].CanUse(audioName))
            {
                persistAudios[usage].audioSrc.volume = GameManager.audioManager.SoundVolume;
                persistAudios[usage].audioSrc.Play();
            }
            else
            {
                AudioManager.StartCoroutine(_PlayPeristSoundWithName(usage, audioName, loop, persist));
            }
        }

        IEnumerator _PlayPeristSoundWithName(string usage, string audioName, bool loop, bool persist)
        {
            if (GameManager.audioManager.BlSoundStop == true)
            {
                yield break;
            }
            // The entry is replaced when none exists for the usage or when it holds a different
            // clip name.
            if (!persistAudios.ContainsKey(usage) || !persistAudios[usage].CanUse(audioName))
            {
                if (persistAudios.ContainsKey(usage) && persistAudios[usage] != null)
                {
                    // Remove destroys the old object and, for a non-persistent entry, its clip as
                    // well.
                    persistAudios[usage].Remove();
                    persistAudios[usage] = null;
                }
                PersistAudio newaudio = new PersistAudio();
                GameObject go = new GameObject(usage);
                AudioSource audioSrc = go.AddComponent<AudioSource>();
                audioSrc.loop = loop;
                audioSrc.spatialBlend = 0;
                if (persist)
                {
                    // Persistent sources are placed under PersistMusicParent; non-persistent ones
                    // stay at the scene root.
                    go.transform.SetParent(AudioManager.PersistMusicParent);
                }
                
                newaudio.audioGo = go;
                newaudio.audioSrc = audioSrc;
                newaudio.Persist = persist;
                persistAudios[usage] = newaudio;

                // Only a new entry is marked as loading. Its audioName stays unset until the clip
                // arrives, so CanUse fails for it and IsPersistSoundPlaying relies on IsLoading to
                // report it busy.
                persistAudios[usage].IsLoading = true;
            }
            // A new entry always gets this persist value, so a mismatch can only come from a
            // reused entry. It is logged and left unchanged.
            if (persistAudios[usage].Persist != persist)
            {
                Debug.LogError("same usege cannot use diffrent persist   " + usage);
            }
            var audioSource = persistAudios[usage].audioSrc;
            // The entry already has this clip loaded, so it is simply replayed.
            if (audioSource.clip != null && persistAudios[usage].audioName == audioName)
            {
                audioSource.volume = GameManager.audioManager.SoundVolume;
                audioSource.Play();
            }
            else
            {
                if (audioSource.clip == null || !persist)
                {
                    if (GameManager.audioManager == null)
                    {
                        yield break;
                    }
                    // Clips for non-persistent entries are registered for dynamic unloading, while
                    // the bundle for a persistent entry is released as soon as its clip has been
                    // taken.
                    bool abNeedCache = !persist;
                    var ab = GameManager.assetBundleNew.CreateAudio(audioName, true, true, abNeedCache);
                    while (!ab.IsDone)
                    {
                        yield return null;
                    }
                    AudioClip clip = ab.objInst as AudioClip;
                    if (abNeedCache)
                    {
                        AssetBundleManager.AddToMapRelDyUnloadAbInfos(ab, true);
                    }
                    else
                    {
                        ABLoadInfo.Release(ab);
                    }
                    
                    // The source may have been destroyed during the load, for example by
                    // ClearMapRelSound, so it is checked again here.
                    if (audioSource != null && clip != null)
                    {
                        audioSource.clip = clip;
                        audioSource.volume = GameManager.audioManager.SoundVolume;
                        audioSource.Play();
                    }
                    // Marking the entry with its name and ending the load lets later calls pass
                    // CanUse and take the fast path.
                    persistAudios[usage].audioName = audioName;
                    persistAudios[usage].IsLoading = false;
                }
                else
                {
                    audioSource.volume = GameManager.audioManager.SoundVolume;
                    audioSource.Play();
                }
            }
            yield break;
        }

        /// <summary>
        /// Stops playback but keeps the entry, so a later request for the same name replays it
        /// without loading. An unknown usage does nothing.
        /// </summary>
        public void StopPersistAudio(string usage)
        {
            if (persistAudios.ContainsKey(usage) && persistAudios[usage] != null)
            {
                var audioSource = persistAudios[usage].audioSrc;
                if (audioSource == null)
                {
                    return;
                }
                if (audioSource.clip != null)
                {
                    audioSource.Stop();
                }
            }
        }

        /// <summary>
        /// 切地图清理非持久化播放的音效(由地图管理器调用)
        /// </summary>
        public void ClearMapRelSound()
        {
            // Keys are collected first because removing from a Dictionary while enumerating it
            // throws InvalidOperationException.
            List<string> removeKeys = new List<string>();
            foreach (var item in persistAudios)
            {
                if (item.Value != null)
                {
                    if (!item.Value.Persist)
                    {
                        // Only non-persistent entries are removed here; null entries and
                        // persistent entries are kept.
                        item.Value.Remove();
                        removeKeys.Add(item.Key);
                    }
                }
            }
            foreach (var key in removeKeys)
            {
                persistAudios.Remove(key);
            }
        }

        /// <summary>
        /// Removes every entry, persistent ones included. Clips are destroyed only for
        /// non-persistent entries, as Remove decides.
        /// </summary>
        public void ClearAllSound()
        {
            foreach (var item in persistAudios)
            {
                if (item.Value != null)
                {
                    item.Value.Remove();
                }
            }
            persistAudios.Clear();
        }

        #endregion
    }
}
