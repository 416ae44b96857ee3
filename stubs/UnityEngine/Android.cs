// Stand-in for the Unity engine's Java bridge (UnityEngine.AndroidJavaObject, AndroidJavaClass): there is no
// Java side, so calls do nothing.
namespace UnityEngine
{
    public class AndroidJavaObject
    {
        public void Call(string methodName, params object[] args) { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }

        // An object field gives a do-nothing object; other fields their default.
        public T GetStatic<T>(string fieldName)
        {
            return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject() : default(T);
        }
    }
}
