/*
 * MonoBehaviour that fronts the music and sound sub-managers. It creates both in its constructor,
 * hands them a reference to itself in Awake, starts them in Start and forwards Update and
 * OnDestroy. It also hosts their coroutines. Its properties combine a global mute flag with each
 * sub-manager's own stop flag, and Start restores volumes and mute flags from PlayerPrefs. Sound
 * requests are dropped while SystemManager.Loading reports loading.
 */
using UnityEngine;

namespace Audio
{
    [AddComponentMenu("Scripts/GameManager/AudioManager")]
    public class AudioManager : UnityEngine.MonoBehaviour
    {
        [SerializeField]
        private AManager_Music aManager_Music;

        private AManager_Sound aManager_Sound;

        public AudioManager()
        {
            aManager_Music = new AManager_Music();
            aManager_Sound = new AManager_Sound();
        }

        public Transform PersistMusicParent;


        bool bl_StopAll = false;
        /// <summary>
        /// Setting true silences music. Setting false resumes music only when the music manager's
        /// own Stop flag is false. Sounds are not touched here; they read the flag through
        /// BlSoundStop at play time.
        /// </summary>
        public bool StopAll
        {
            set
            {
                bl_StopAll = value;
                if (bl_StopAll == true)
                {
                    aManager_Music.ControlSound(value);
                }
                else
                {
                    if (aManager_Music.Stop == false)
                    {
                        aManager_Music.ControlSound(value);
                    }
                }
            }
            get
            {
                return bl_StopAll;
            }
        }

        public float MusicVolume
        {
            set
            {
                aManager_Music.ChangeSoundVolume(value);
            }
            get
            {
                return aManager_Music.Volume;
            }
        }

        public float SoundVolume
        {
            set
            {
                aManager_Sound.Volume = value;
            }
            get
            {
                return aManager_Sound.Volume;
            }
        }

        /// <summary>
        /// The getter reports the global flag when it is set, and otherwise the music manager's own
        /// flag. The setter passes value || bl_StopAll, so clearing the music flag while global
        /// mute is on keeps music silenced; it then stores the music's own flag.
        /// </summary>
        public bool BlMusicStop
        {
            get
            {
                return bl_StopAll ? bl_StopAll : aManager_Music.Stop;
            }
            set
            {
                aManager_Music.ControlSound(value || bl_StopAll);
                aManager_Music.Stop = value;
            }
        }


        /// <summary>
        /// The setter only stores the sound manager's own flag. Sounds already playing carry on;
        /// the flag is checked when the next sound is requested.
        /// </summary>
        public bool BlSoundStop
        {
            get
            {
                return bl_StopAll ? bl_StopAll : aManager_Sound.Stop;
            }
            set
            {
                aManager_Sound.Stop = value;
            }
        }

        public void ChangeMapCallBack()
        {
            aManager_Music.ChangeMapCallBack();
        }

        public void LoadMapMusics(int mapId)
        {
            aManager_Music.LoadMapMusics(mapId);
        }

        public void StopBackGroundMusic(bool value)
        {
            aManager_Music.ControlSound(value);
        }

        public void DestroyMusic()
        {
            aManager_Music.DestroyMusic();
        }


        /// <summary>
        /// Resolves the key through the "audioname" language table. A missing or empty result plays
        /// nothing.
        /// </summary>
        public void PlayAndCacheSoundWithAudioNameKey(string keyname)
        {
            if (SystemManager.Loading!=null && SystemManager.Loading.IsLoading)
                return; 
            var audioname = SystemManager.database.GetLanguagePark("audioname", keyname);
            if (string.IsNullOrEmpty(audioname))
            {
                return;
            }
            aManager_Sound.PlayAndCacheSoundWithName(audioname, null, 0, Vector3.zero);
        }

        public void PlayAndCacheSoundWithName(string audioname)
        {
            if (SystemManager.Loading != null && SystemManager.Loading.IsLoading)
                return;
            if (string.IsNullOrEmpty(audioname)) return;
           
            aManager_Sound.PlayAndCacheSoundWithName(audioname, null, 0, Vector3.zero);
        }

        /// <summary>
        /// Unlike the single-argument overload, this one does not check the name for emptiness.
        /// </summary>
        public void PlayAndCacheSoundWithName(string name, Transform parent, float time, Vector3 offset)
        {
            if (SystemManager.Loading != null && SystemManager.Loading.IsLoading)
                return;
            aManager_Sound.PlayAndCacheSoundWithName(name, parent, time, offset);
        }

        /// <summary>
        /// By default a usage sound does not loop and is persistent, which means it survives
        /// ClearMapRelPersistAudio.
        /// </summary>
        public void PlayPersistSoundWithName(string usage, string audioName, bool loop = false, bool persist = true)
        {
            if (SystemManager.Loading != null && SystemManager.Loading.IsLoading)
                return;
            aManager_Sound.PlayPersistSoundWithName(usage, audioName, loop, persist);
        }

        public bool IsPersistSoundPlaying(string usage, string audioName)
        {
            return aManager_Sound.IsPersistSoundPlaying(usage, audioName);
        }

        public void PlayUIJMTY1()
        {
            PlayPersistSoundWithName("jm_ty_1", "jm_ty_1");
        }

        public void StopPersistAudio(string usage)
        {
            aManager_Sound.StopPersistAudio(usage);
        }

        public void ClearAllPersistSound()
        {
            aManager_Sound.ClearAllSound();
        }

        public void ClearMapRelPersistAudio()
        {
            aManager_Sound.ClearMapRelSound();
        }


        /// <summary>
        /// The back-reference must be set before AAwake, since both sub-managers use it to start
        /// coroutines and to check the stop flags.
        /// </summary>
        void Awake()
        {
            aManager_Music.AudioManager = this;
            aManager_Sound.AudioManager = this;
            aManager_Music.AAwake();
            aManager_Sound.AAwake();

        }

        void Start()
        {
            aManager_Music.AStart();
            aManager_Sound.AStart();
            InitStart();
        }

        /// <summary>
        /// For musicMuteInt and soundMuteInt, the value 1 means not muted and is the default. For
        /// MuteInt, 1 means global mute and the default is 0. Volumes and own flags are set before
        /// StopAll, so the false branch of StopAll sees the restored music flag. Example:
        /// musicMuteInt 0 with MuteInt 0 sets music Stop to true, and StopAll = false then leaves
        /// ControlSound uncalled.
        /// </summary>
        void InitStart()
        {
            float musicVolume = UnityEngine.PlayerPrefs.GetFloat("musicVolume", 1);
            int mute = UnityEngine.PlayerPrefs.GetInt("musicMuteInt", 1);
            bool m_StopMusic = false;
            if (mute == 1)
            {
                m_StopMusic = false;
            }
            else
            {
                m_StopMusic = true;
            }
            MusicVolume = musicVolume;
            // The flag is set directly rather than through BlMusicStop, so ControlSound is not
            // called at this point.
            aManager_Music.Stop = m_StopMusic;
           
            SoundVolume = UnityEngine.PlayerPrefs.GetFloat("soundVolume", 1);
            int sound = UnityEngine.PlayerPrefs.GetInt("soundMuteInt", 1);
            bool m_StopSound = false;
            if (sound == 1)
            {
                m_StopSound = false;
                aManager_Sound.Stop = m_StopSound;
                
            }
            else
            {
                m_StopSound = true;
                aManager_Sound.Stop = m_StopSound;
            }
            int stopAll = PlayerPrefs.GetInt("MuteInt",0);
            if (stopAll == 1)
            {
                StopAll = true;
            }
            else
            {
                StopAll = false;
            }
        }

        // Update is called once per frame
        void Update()
        {
            aManager_Music.AUpdate();
            aManager_Sound.AUpdate();
        }

        void OnDestroy()
        {
            aManager_Music.AOnDestroy();
            aManager_Sound.AOnDestroy();
        }

    }
}
