// Stand-in for the Unity engine's asset loading behind Resources: a prefab is a view file (<path>.prefab.json,
// read by ViewReader) and comes back as a GameObject outside the scene; art that is not on disk (textures,
// sounds, fonts, materials, ...) comes back as a blank placeholder object of the asked type.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    internal static class AssetLoader
    {
        // One asset per file and type, as the engine hands out the same asset on every load.
        static readonly Dictionary<(string, Type), Object> loaded = new Dictionary<(string, Type), Object>();

        // path: the asset's file path without extension.
        internal static Object Load(string path, Type type)
        {
            bool prefab = typeof(GameObject).IsAssignableFrom(type) || typeof(Component).IsAssignableFrom(type) || type == typeof(Object);
            Type key = prefab ? typeof(GameObject) : type;
            if (!loaded.TryGetValue((path, key), out Object asset) || !asset)
            {
                asset = prefab ? ReadView(path) : Placeholder(path, type);
                if (asset == null) return null;
                loaded[(path, key)] = asset;
            }
            if (!prefab || type == typeof(Object) || type == typeof(GameObject)) return asset;
            return ((GameObject)asset).GetComponent(type);
        }

        internal static void Unload(Object asset)
        {
            Object target = asset is Component c ? c.gameObject : asset;
            foreach (var entry in new List<KeyValuePair<(string, Type), Object>>(loaded))
            {
                if (ReferenceEquals(entry.Value, target)) loaded.Remove(entry.Key);
            }
        }

        static Object ReadView(string path)
        {
            string file = path + ".prefab.json";
            return File.Exists(file) ? ViewReader.Read(file) : null;
        }

        static Object Placeholder(string path, Type type)
        {
            var placeholder = (Object)Activator.CreateInstance(type, true);
            placeholder.name = Path.GetFileName(path);
            return placeholder;
        }
    }
}
