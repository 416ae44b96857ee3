// Stand-in for the Unity engine's animation types: Animator keeps its parameters; no state machine runs.
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public enum AnimatorCullingMode
    {
        AlwaysAnimate = 0,
    }

    public struct AnimatorStateInfo
    {
        public int fullPathHash { get; }
        public int tagHash { get; }
        public float length { get; }
        public float normalizedTime { get; }
    }

    public struct AnimatorTransitionInfo
    {
        public int nameHash { get; }
    }

    public class RuntimeAnimatorController : Object
    {
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<int, object> parameters = new Dictionary<int, object>();

        public float speed { get; set; } = 1f;
        public AnimatorCullingMode cullingMode { get; set; }
        /// <summary>
        /// Always null here and has no setter, unlike Unity's property, which can be set.
        /// </summary>
        public RuntimeAnimatorController runtimeAnimatorController { get; }

        // No root motion is produced.
        public Vector3 deltaPosition { get { return Vector3.zero; } }

        // The CRC-32 of the name, as the engine hashes state and parameter names.
        public static int StringToHash(string name)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in Encoding.UTF8.GetBytes(name))
            {
                crc ^= b;
                for (int i = 0; i < 8; i++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return (int)~crc;
        }

        public void SetFloat(int id, float value) { parameters[id] = value; }
        public void SetBool(int id, bool value) { parameters[id] = value; }
        public void SetInteger(int id, int value) { parameters[id] = value; }
        public void SetInteger(string name, int value) { parameters[StringToHash(name)] = value; }

        /// <summary>
        /// These give the all-zero default, so hashes, length and normalizedTime read 0 and
        /// IsInTransition is false. Unity reports the layer's actual states.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return default(AnimatorStateInfo); }
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return default(AnimatorStateInfo); }
        public AnimatorTransitionInfo GetAnimatorTransitionInfo(int layerIndex) { return default(AnimatorTransitionInfo); }
        public bool IsInTransition(int layerIndex) { return false; }
    }

    public class ScriptableObject : Object
    {
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }
}
