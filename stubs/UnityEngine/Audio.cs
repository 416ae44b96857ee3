// Stand-in for the Unity engine (UnityEngine.AudioSource, AudioClip): play state kept against the loop's clock; no sound.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        // Seconds; a blank placeholder clip has length 0.
        public float length { get; }
    }

    public class AudioSource : Behaviour
    {
        bool playing;
        float startedAt;
        float position;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public float spatialBlend { get; set; }

        // A clip that is not looped ends after its length.
        public bool isPlaying
        {
            get
            {
                if (!playing || clip == null) return false;
                return loop || Time.unscaledTime - startedAt < clip.length;
            }
        }

        public void Play()
        {
            playing = true;
            startedAt = Time.unscaledTime - position;
            position = 0f;
        }

        public void Pause()
        {
            if (!isPlaying) return;
            position = Time.unscaledTime - startedAt;
            playing = false;
        }

        public void Stop()
        {
            playing = false;
            position = 0f;
        }
    }
}
