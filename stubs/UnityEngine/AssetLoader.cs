// Stand-in for the Unity engine's asset loading behind Resources and asset bundles: art that is not on disk
// (textures, sounds, fonts, materials, ...) comes back as a blank placeholder object of the asked type.
using System;
using System.IO;

namespace UnityEngine
{
    internal static class AssetLoader
    {
        // path: the asset's file path without extension.
        internal static Object Load(string path, Type type)
        {
            if (typeof(GameObject).IsAssignableFrom(type) || typeof(Component).IsAssignableFrom(type) || type == typeof(Object)) return null;
            var placeholder = (Object)Activator.CreateInstance(type, true);
            placeholder.name = Path.GetFileName(path);
            return placeholder;
        }
    }
}
