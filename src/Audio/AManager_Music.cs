/*
 * Plays a map's background music and loops through its track list. AStart must run first because
 * it creates the list the other methods use. LoadMapMusics resets all state, looks up the map's
 * SOUND_ID, and starts playback. Playback runs as a coroutine on the AudioManager that loads the
 * clip through an ABLoadInfo request and then plays it on a "Music" GameObject. AUpdate, called
 * each frame, advances a timer that moves to the next track when the clip's length has passed. It
 * also fades the volume along a curve once ChangeMapCallBack has started a fade.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using System;
using AssetBundles;
using com.game.data.bean;

namespace Audio
{
	[Serializable]
	public class AManager_Music:AManager_Basic
	{
		/// <summary>
		/// Starts at -1 so the first RefreshSound increments it to index 0.
		/// </summary>
		private int mSoundIndex=-1;
		private List<string> mSounds;

		private string mObjName;
		private GameObject go_sound;


        //音量渐变曲线
        public AnimationCurve offsetCurve_vol = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1f, 0f));
		//音量渐变状态开始时间
	    private bool bl_decay;      //状态开关  
	    private float fl_startTime;	//声音开始渐变的起始时间
        /// <summary>
        /// Length of the fade in seconds; the curve's time range is stretched to fit it.
        /// </summary>
        private float fl_stay = 1f; 	    //持续多长时间渐变


		private bool bl_startCalTime;
		private float fl_curTime;	//当前播放的时间
		private float fl_totalTime;	//当前音乐总时间
		public override void AStart()
		{
			mObjName="Music";
			mSounds=new List<string>();

		}
		/// <summary>
		/// Skipped entirely while stopped, so neither the track timer nor the fade advances when
		/// StopAll or Stop is set.
		/// </summary>
		public void AUpdate()
		{
			if(this.AudioManager.StopAll || Stop)
				return;

            DoTimeCalculate();
			DecayMusicVolume();
		}

		private void DoTimeCalculate()
		{
			if(!bl_startCalTime)
				return;
			// Checked before adding deltaTime. With fl_totalTime still 0, as after LoadMapMusics,
			// an enabled timer triggers RefreshSound on the very next frame.
			if(fl_curTime>=fl_totalTime)
			{
                bl_startCalTime = false;
				RefreshSound();
			}
			fl_curTime+=Time.deltaTime;
		}

		/// <summary>
		/// Cycles through the list by wrapping the index. With 3 tracks the order is 0,1,2,0; with
		/// 1 track the index stays at 0, so the same clip repeats.
		/// </summary>
		private void RefreshSound()
		{
			if(mSounds.Count<=0)
				return;
			mSoundIndex++;
			mSoundIndex%=mSounds.Count;
			Play(mSounds[mSoundIndex]);
		}
		private void DecayMusicVolume()
		{
            if (bl_decay)
            {
            	Keyframe[] keys = offsetCurve_vol.keys;
               // Maps elapsed time onto the curve's time range. With the default curve and fl_stay
               // of 1, after 0.5 s x is 0.5, the curve gives 0.5, and a Volume of 0.8 yields 0.4.
               float x = (Time.time - fl_startTime) * keys[keys.Length - 1].time / fl_stay;
                float changeValue = Volume*offsetCurve_vol.Evaluate(x);
                
                // Only the AudioSource volume is lowered; Volume keeps the base level, so a later
                // track plays at full Volume again.
                SetAudioVolume( changeValue);

            }
		}
		public void ChangeMapCallBack(){
			bl_decay=true;
			fl_startTime=Time.time;
		}
		public void LoadMapMusics(int mapId)
		{
			// Cancels any fade left from ChangeMapCallBack, since bl_decay is cleared only here.
			bl_decay=false;
			mSounds.Clear();
			fl_startTime=0;
			fl_totalTime=0;
            fl_curTime = 0;
			if(go_sound != null)
            {
				UnityEngine.Object.Destroy(go_sound);
				go_sound = null;
			}
			bl_startCalTime = false;

			T_base_map data=null;
	    	// An unknown map id returns with an empty list, so no music plays.
	    	if (LoadConfigManager.MapContainer.dict.TryGetValue(mapId, out data)){
	    	}else{
	    		return;
	    	}

			// A SOUND_ID of 0 adds no track; the id's string form is the name passed to
			// CreateAudio.
			if(data.SOUND_ID!=0) mSounds.Add(data.SOUND_ID.ToString());
			// While stopped, the list is filled but nothing plays. A later ControlSound(false)
			// enables the timer, which is at 0 of 0, so playback starts on the next unstopped
			// AUpdate.
			if(this.AudioManager.StopAll || Stop)
			{
			}else{
				RefreshSound();
			}
		}
		public void ClearAllSounds()
		{
			mSounds.Clear();
			// Looks up the object by name rather than go_sound, so it destroys whatever active
			// object is named "Music".
			AudioSource audio = GetCurAudio();
            if (audio != null)
            {
                UnityEngine.Object.Destroy(audio.gameObject);
            }
		}
		public void ChangeSoundVolume(float value)
		{
			this.Volume=value;
			this.SetAudioVolume(value);
		}
		/// <summary>
		/// Passing false resumes a paused source and turns the timer back on; passing true only
		/// pauses the source.
		/// </summary>
		public void ControlSound(bool bl_stop)
		{
			if(!bl_stop)
			{
				if(go_sound != null)
				{
					AudioSource source=go_sound.GetComponent<AudioSource>();
					if(source != null && source.enabled && !source.isPlaying)
					{
						source.Play();
					}
				}
				bl_startCalTime=true;
			}
			else
			{
				if(go_sound != null)
				{
					go_sound.GetComponent<AudioSource>().Pause();
				}
			}
		}
		public void DestroyMusic()
		{
			if(go_sound != null)
			{
				UnityEngine.Object.Destroy(this.go_sound);
			}
		}
		private void SetAudioVolume(float value)
		{
			AudioSource source = GetCurAudio();
            if (source != null)
            {
                source.volume = value;
            }
		}
		private AudioSource GetCurAudio()
		{
			// GameObject.Find matches only active objects, so this returns null while the music
			// object is inactive.
			GameObject go=GameObject.Find(mObjName);
			if(go==null) return null;
			return go.GetComponent<AudioSource>();
		}
		private void Play(string name)
		{
			if(string.IsNullOrEmpty(name) == true)
				return;
            this.AudioManager.StartCoroutine(LoadAndPlay(name));
		}
		
		IEnumerator LoadAndPlay(string name)
		{
            if (string.IsNullOrEmpty(name) == true)
                yield break;
            AudioSource source = null;
            if (go_sound != null)
            {
                source = go_sound.GetComponent<AudioSource>();
                // If the requested clip is already loaded, it is replayed and the timer restarted
                // without another bundle load.
                if (source.clip != null && source.clip.name.ToLower().Equals(name))
                {
                    source.Play();
                    fl_totalTime = source.clip.length;
                    fl_curTime = 0;
                    bl_startCalTime = true;
                    yield break;
                }
            }
			UnityEngine.Object tp_obj = null;
            ABLoadInfo abInfo = GameManager.assetBundleNew.CreateAudio(name);
            // Waits one frame at a time until the request is marked done; nothing here ends the
            // wait early.
            while (!abInfo.IsDone) {
				yield return null;
			}
			// objInst is read before Release, because Release clears it.
			tp_obj=abInfo.objInst;
			ABLoadInfo.Release(abInfo);
			AudioClip audioClip=tp_obj as AudioClip;
            // A failed load or a non-AudioClip asset ends the coroutine silently, with the timer
            // left disabled.
            if (audioClip == null)
            {
				yield break;
			}
            // The "Music" object is created on first use and reused by later tracks.
            if (go_sound == null)
            {
                GameObject go = new GameObject(mObjName);
                go.transform.position = Vector3.zero;
                go.transform.parent = null;
                go.AddComponent<AudioSource>();
                go_sound = go;
            }
            source = go_sound.GetComponent<AudioSource>();

            //声音是2d声音
            source.spatialBlend = 0;
            source.clip = audioClip;
            source.volume = Volume;
            source.Play();
            // Restarts the track timer so DoTimeCalculate moves to the next track after this
            // clip's length.
            fl_totalTime = audioClip.length;
            fl_curTime = 0;
            bl_startCalTime = true;
		} 
	}
}
