/*
 * Holds one keyed sound slot for AManager_Sound: its object, source, loaded clip name and flags.
 * CanUse matches only a live slot that holds the requested name. Remove destroys the object, and
 * for a non-persistent slot also its clip, then resets the slot.
 */
using UnityEngine;

namespace Audio {
    public class PersistAudio {
        public GameObject audioGo;
        public AudioSource audioSrc;
        public string audioName;
        public bool Persist;

        public bool IsLoading;

        public bool CanUse(string newAudioName)
        {
            return audioGo != null && audioSrc != null && audioName == newAudioName;
        }

        public void Remove()
        {
            if (Persist == false && audioSrc != null && audioSrc.clip != null)
            {

                UnityEngine.Object.DestroyImmediate(audioSrc.clip, true);
            }
            if (audioGo != null)
            {
                GameObject.Destroy(audioGo);
            }
            IsLoading = false;
            audioSrc = null;
            audioName = null;
        }
    }
}
