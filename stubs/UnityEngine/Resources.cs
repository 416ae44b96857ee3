// Stand-in for the Unity engine (UnityEngine.Resources): assets under <ResourcesRoot>/Resources/.
namespace UnityEngine
{
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            return LoadAsset(path, typeof(T)) as T;
        }

        internal static Object LoadAsset(string path, System.Type type)
        {
            return AssetLoader.Load(System.IO.Path.Combine(Application.ResourcesRoot, "Resources", path), type);
        }

        // The asset (for a component, the prefab holding it) is forgotten: its holders keep what
        // they have, and the next load reads it from its file again.
        public static void UnloadAsset(Object assetToUnload) { AssetLoader.Unload(assetToUnload); }
    }
}
