// Stand-in for the Unity engine (UnityEngine.AnimationCurve, Keyframe): a curve through keys, Hermite between them.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Keyframe
    {
        public float time;
        public float value;
        public float inTangent;
        public float outTangent;

        public Keyframe(float time, float value)
        {
            this.time = time;
            this.value = value;
            inTangent = 0f;
            outTangent = 0f;
        }
    }

    [Serializable]
    public class AnimationCurve
    {
        Keyframe[] keyframes;

        public AnimationCurve(params Keyframe[] keys)
        {
            keyframes = (Keyframe[])keys.Clone();
            Array.Sort(keyframes, (a, b) => a.time.CompareTo(b.time));
        }

        public Keyframe[] keys
        {
            get { return (Keyframe[])keyframes.Clone(); }
        }

        // Outside the keys the end values hold.
        public float Evaluate(float time)
        {
            if (keyframes.Length == 0) return 0f;
            if (time <= keyframes[0].time) return keyframes[0].value;
            Keyframe last = keyframes[keyframes.Length - 1];
            if (time >= last.time) return last.value;
            int i = 1;
            while (keyframes[i].time < time) i++;
            Keyframe k0 = keyframes[i - 1], k1 = keyframes[i];
            float dt = k1.time - k0.time;
            float t = (time - k0.time) / dt;
            float t2 = t * t, t3 = t2 * t;
            float h00 = 2f * t3 - 3f * t2 + 1f, h10 = t3 - 2f * t2 + t, h01 = -2f * t3 + 3f * t2, h11 = t3 - t2;
            // The plain cubic Hermite form, with tangents scaled by the gap between the keys.
            // Unity's keys can also carry tangent weights, used when a key's weightedMode asks for
            // them; this stub has no fields for them.
            return h00 * k0.value + h10 * dt * k0.outTangent + h01 * k1.value + h11 * dt * k1.inTangent;
        }
    }
}
