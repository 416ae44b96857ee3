using System.Collections;
using UnityEngine;

namespace AssetBundles
{
    /// <summary>
    /// The asset-bundle loader (GameManager.assetBundleNew). Each Creat* call returns a pooled
    /// ABLoadInfo at once and loads in the next frame; the caller waits for IsDone, takes objInst
    /// and releases the info. objInst is the asset itself when instantiation is disabled, else a
    /// copy of it placed in the scene. isPublic (kept loaded) and isMapRelevant (unloaded with the
    /// map) are recorded on the info.
    /// </summary>
    public class NewAssetBundleManager : MonoBehaviour
    {
        public ABLoadInfo CreateAudio(string audioName, bool disableInstantiate = true, bool isPublic = true, bool isMapRelevant = false)
        {
            string bundleName = AssetbundlePath.GetAudioAssetbundlePath(audioName);
            return Load(bundleName, AssetType.Normal, disableInstantiate, isPublic, isMapRelevant,
                new AssetBundleLoadOperation(() => AssetBundleManager.LoadAsset<AudioClip>(bundleName)));
        }

        public ABLoadInfo CreatParticleAB(string particleName, bool disableInstantiate = false, bool isPublic = true, bool isMapRelevant = false)
        {
            string bundleName = AssetbundlePath.GetParticleAssetbundlePath(particleName);
            return Load(bundleName, AssetType.Normal, disableInstantiate, isPublic, isMapRelevant,
                new AssetBundleLoadOperation(() => AssetBundleManager.LoadAsset<GameObject>(bundleName)));
        }

        /// <summary>
        /// A panel, atlas or font prefab; panels are instantiated, atlases and fonts are used as
        /// they are.
        /// </summary>
        public ABLoadInfo CreatUIAB(string uiName, bool disableInstantiate = true)
        {
            string bundleName = AssetbundlePath.GetUIPrefabAssetbundlePath(uiName);
            return Load(bundleName, AssetType.UI, disableInstantiate, true, false,
                new AssetBundleLoadOperation(() => AssetBundleManager.LoadAsset<UnityEngine.Object>(bundleName)));
        }

        /// <summary>
        /// An interface texture; the language textures stay loaded (isPublic).
        /// </summary>
        public ABLoadInfo CreatTexture(string textureName, bool isPublic = false)
        {
            string bundleName = AssetbundlePath.GetUITextureAssetbundlePath(textureName);
            return Load(bundleName, AssetType.UI, true, isPublic, false,
                new AssetBundleLoadOperation(() => AssetBundleManager.LoadAsset<Texture2D>(bundleName)));
        }

        /// <summary>
        /// A map scene: its root object (named after the scene) is put in the running scene unless
        /// sceneNeedLoad is off. The old map is not removed here; its owner destroys its root. The
        /// scene bundle stays loaded until its owner unloads it.
        /// </summary>
        public ABLoadInfo CreatScene(string sceneName, bool isAdditive, bool sceneNeedLoad, bool isMapRelevant, bool isPublic)
        {
            string bundleName = AssetbundlePath.GetSceneAssetbundlePath(sceneName);
            ABLoadInfo info = Load(bundleName, AssetType.Scene, true, isPublic, isMapRelevant,
                new AssetBundleLoadLevelOperation(() =>
                {
                    GameObject scene = AssetBundleManager.LoadAsset<GameObject>(bundleName);
                    if (scene == null || !sceneNeedLoad)
                    {
                        return null;
                    }
                    GameObject root = Instantiate(scene);
                    root.name = sceneName;
                    return root;
                }));
            info.isAdditiveScene = isAdditive;
            info.sceneneedLoad = sceneNeedLoad;
            return info;
        }

        private ABLoadInfo Load(string bundleName, AssetType assetType, bool disableInstantiate, bool isPublic, bool isMapRelevant, AssetBundleLoadOperation operation)
        {
            ABLoadInfo info = ABLoadInfo.Allocate(bundleName);
            info.assettype = assetType;
            info.DisableInstantiate = disableInstantiate;
            info.IsPublic = isPublic;
            info.IsMapRelevant = isMapRelevant;
            info.opration = operation;
            StartCoroutine(WaitLoaded(info, operation));
            return info;
        }

        private IEnumerator WaitLoaded(ABLoadInfo info, AssetBundleLoadOperation operation)
        {
            yield return null;
            operation.Load();
            UnityEngine.Object asset = operation.GetAsset();
            info.objInst = (asset != null && !info.DisableInstantiate) ? Instantiate(asset) : asset;
            info.SetDone();
        }
    }
}
