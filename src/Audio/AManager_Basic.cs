/*
 * Base for the audio managers: it holds the AudioManager that owns them, a volume that starts at
 * 1.0, a stop flag, and empty lifecycle hooks that subclasses override.
 */
using UnityEngine;

namespace Audio
{
	public class AManager_Basic {
		private AudioManager audioManager;
		private float fl_volume;
		private bool bl_stop;
		public AManager_Basic()
		{
			fl_volume = 1.0f;
		}
		public AudioManager AudioManager
		{
			get
			{
				return audioManager;
			}
			set
			{
				audioManager=value;
			}
		}
		public float Volume	//声音音量大小
		{
			set
			{
				fl_volume=value;
			}
			get
			{
				return fl_volume;
			}
		}
		public bool Stop
		{
			set
			{
				bl_stop=value;
			}
			get
			{
				return bl_stop;
			}
		}
		public virtual void AAwake()
		{
		}
		public virtual void AStart()
		{
		}
		public virtual void AOnDestroy()
		{
		}
	}
}
