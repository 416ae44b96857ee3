using System.Collections.Generic;
using UnityEngine;

namespace AssetBundles
{
    /// <summary>
    /// The bundles loaded so far and the loads the map change must unload. A bundle is read as the
    /// asset of the same path under Resources, less its ".prefab" and ".unity3d" endings:
    /// "audio/x.unity3d" is the sound Resources/audio/x, "particle/x.prefab.unity3d" the prefab
    /// Resources/particle/x. Art that is not there comes back as a blank asset; a prefab that is
    /// not there is a failed load (null).
    /// </summary>
    public class AssetBundleManager
    {
        private class LoadedAssetBundle
        {
            public int referencedCount;
            public List<Object> assets = new List<Object>();
        }

        private static Dictionary<string, LoadedAssetBundle> m_LoadedAssetBundles = new Dictionary<string, LoadedAssetBundle>();

        /// <summary>
        /// Loads handed over by their callers to be unloaded, with what they made, when the map
        /// changes.
        /// </summary>
        private static List<LoadedGoInfo> m_MapRelDyUnloadAbInfos = new List<LoadedGoInfo>();

        /// <summary>
        /// Each load holds a reference to its bundle until UnloadAssetBundle gives it back.
        /// </summary>
        public static T LoadAsset<T>(string assetBundleName) where T : Object
        {
            string path = assetBundleName;
            if (path.EndsWith(".unity3d"))
            {
                path = path.Substring(0, path.Length - ".unity3d".Length);
            }
            if (path.EndsWith(".prefab"))
            {
                path = path.Substring(0, path.Length - ".prefab".Length);
            }
            T asset = Resources.Load<T>(path);
            if (asset == null)
            {
                return null;
            }
            LoadedAssetBundle bundle;
            if (!m_LoadedAssetBundles.TryGetValue(assetBundleName, out bundle))
            {
                bundle = new LoadedAssetBundle();
                m_LoadedAssetBundles.Add(assetBundleName, bundle);
            }
            bundle.referencedCount++;
            if (!bundle.assets.Contains(asset))
            {
                bundle.assets.Add(asset);
            }
            return asset;
        }

        /// <summary>
        /// Gives back one reference (all of them with force). When none is left the bundle is
        /// dropped, and with unloadAllLoadedObjects the assets loaded from it are destroyed too;
        /// otherwise they stay with their holders. A bundle that is not loaded is ignored.
        /// </summary>
        public static void UnloadAssetBundle(string assetBundleName, bool unloadAllLoadedObjects, bool force)
        {
            LoadedAssetBundle bundle;
            if (!m_LoadedAssetBundles.TryGetValue(assetBundleName, out bundle))
            {
                return;
            }
            if (--bundle.referencedCount > 0 && !force)
            {
                return;
            }
            m_LoadedAssetBundles.Remove(assetBundleName);
            if (unloadAllLoadedObjects)
            {
                foreach (Object asset in bundle.assets)
                {
                    Object.DestroyImmediate(asset, true);
                }
            }
        }

        /// <summary>
        /// Takes over abInfo (the caller must not release it) until the map changes; isMapRel marks
        /// what it made as belonging to the map.
        /// </summary>
        public static void AddToMapRelDyUnloadAbInfos(ABLoadInfo abInfo, bool isMapRel = false)
        {
            m_MapRelDyUnloadAbInfos.Add(LoadedGoInfo.Allocate(abInfo, isMapRel));
        }
    }
}
