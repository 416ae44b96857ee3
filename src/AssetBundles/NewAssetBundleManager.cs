/*
 * Provides the request records, loaded-instance records and path strings used when loading asset
 * bundles. ABLoadInfo carries one load request. A caller takes one from a static pool with
 * Allocate, polls IsDone until SetDone is called, reads objInst, and then hands it back with
 * Release. LoadedGoInfo wraps an ABLoadInfo for a loaded instance, and releasing it also returns
 * that ABLoadInfo to its pool. AssetbundlePath builds the manifest name, the streaming-assets and
 * persistent-data directory URLs, and the relative bundle names for each kind of asset.
 */
using System;
using UnityEngine;
using XLua;
using com.ootii.Collections;

namespace AssetBundles
{
    /// <summary>
    /// 模型加载参数
    /// </summary>
    public class ABLoadInfo
    {
        /// <summary>
        /// 用于内部
        /// </summary>
        public string AssetbundleName = string.Empty;
        /// <summary>
        /// 加载操作
        /// </summary>
        public AssetBundleLoadOperation opration;
        /// <summary>
        /// 是否加场景追加
        /// </summary>
        public bool isAdditiveScene;
        /// <summary>
        /// 场景是否需要初始化
        /// </summary>
        public bool sceneneedLoad = true;

        /// <summary>
        /// 操作已完成
        /// </summary>
        private bool done;
        /// <summary>
        /// 操作完成后返回值， lua脚本里启动异步操作，c#返回对象
        /// </summary>
        public UnityEngine.Object objInst;
        /// <summary>
        /// 异步操作已经完成
        /// </summary>
        public bool IsDone { get { return done; } }
        /// <summary>
        /// 不需要实例化
        /// </summary>
        public bool DisableInstantiate;
        /// <summary>
        /// 资源类型
        /// </summary>
        public AssetType assettype;
        /// <summary>
        /// 是否常驻
        /// </summary>
        public bool IsPublic = true;
        /// <summary>
        /// 是否是地图相关的资源
        /// </summary>
        public bool IsMapRelevant;

        /// <summary>
        /// Flips the state that IsDone reports; polling loops, such as the music coroutine, wait on
        /// this before reading objInst.
        /// </summary>
        public void SetDone()
        {
            done = true;
        }
        /// <summary>
        /// Shared by every ABLoadInfo request in the process; Allocate draws from it and Release
        /// returns to it.
        /// </summary>
        private static ObjectPool<ABLoadInfo> sPool = new ObjectPool<ABLoadInfo>(300, 100);
        /// <summary>
        /// A pooled instance may still hold the previous request's values, so every field is reset
        /// here before the new bundle name is set. If the pool yields null, a fresh object is
        /// created instead.
        /// </summary>
        public static ABLoadInfo Allocate(string bundlename)
        {
            ABLoadInfo result = sPool.Allocate();
            if (result == null)
                result = new ABLoadInfo();

            result.AssetbundleName = bundlename;
            result.opration = null;
            // Set explicitly because a freshly constructed instance would otherwise start with
            // false here, unlike the other bool defaults restored below.
            result.isAdditiveScene = true;
            result.sceneneedLoad = true;
            result.done = false;
            result.objInst = null;
            result.DisableInstantiate = false;
            result.IsPublic = true;
            result.IsMapRelevant = false;
            result.assettype = default(AssetType);
            return result;
        }

        /// <summary>
        /// Clears the references so a pooled instance does not keep the loaded object or load
        /// operation alive, then returns it to the pool. Null input is ignored.
        /// </summary>
        public static void Release(ABLoadInfo rInstance)
        {
            if (rInstance == null)
                return;
            rInstance.AssetbundleName = null;
            rInstance.opration = null;
            rInstance.isAdditiveScene = true;
            rInstance.sceneneedLoad = true;
            rInstance.done = false;
            rInstance.objInst = null;
            rInstance.DisableInstantiate = false;
            rInstance.IsPublic = true;
            rInstance.IsMapRelevant = false;
            sPool.Release(rInstance);
        }
    }

    /// <summary>
    /// 加载记录信息
    /// </summary>
    public class LoadedGoInfo
    {
        /// <summary>
        /// //记录从加载面板的原始信息
        /// </summary>
        public ABLoadInfo ABLoadInfo;
        /// <summary>
        /// 是不是地图相关性资源的实例
        /// </summary>
        public bool IsMapRel;

        /// <summary>
        /// A separate pool from ABLoadInfo's, so the two record types are recycled independently.
        /// </summary>
        private static ObjectPool<LoadedGoInfo> sPool = new ObjectPool<LoadedGoInfo>(300, 100);

        /// <summary>
        /// Stores the given ABLoadInfo by reference; that request record is then released along
        /// with this one.
        /// </summary>
        public static LoadedGoInfo Allocate(ABLoadInfo info, bool isMapRel)
        {
            LoadedGoInfo result = sPool.Allocate();
            if (result == null)
                result = new LoadedGoInfo();

            result.ABLoadInfo = info;
            result.IsMapRel = isMapRel;
            return result;
        }

        /// <summary>
        /// Releases the wrapped ABLoadInfo first, so after this call neither object may be used by
        /// the caller.
        /// </summary>
        public static void Release(LoadedGoInfo rInstance)
        {
            if (rInstance == null)
                return;
            if(rInstance.ABLoadInfo != null)
                AssetBundles.ABLoadInfo.Release(rInstance.ABLoadInfo);
            rInstance.ABLoadInfo = null;
            rInstance.IsMapRel = false;
            sPool.Release(rInstance);
        }
    }
    /// <summary>
    /// 准备资源，用于隔离准备兼容性, 不需要复用
    /// </summary>
    public class PrepareInfo
    {
        /// <summary>
        /// Plain data holder with no pooling; fields are filled and read by callers.
        /// </summary>
        public string path;
        public string assetname;
        public bool disableins;
        public bool ispub;
        public AssetType assettype;
        public ABLoadInfo abInfo;
        /// <summary>
        /// 是否是地图相关资源
        /// </summary>
        public bool IsMapRelevant;
        /// <summary>
        /// 资源是否是地图卸载操作的个体，用于标记是否需卸载
        /// </summary>
        public bool IsUnlaoded;
    }

    public class AssetbundleLog
    {
        /// <summary>
        /// Static and shared, so changing it affects every caller; defaults to All.
        /// </summary>
        public static LogMode logMode
        {
            get { return m_LogMode; }
            set { m_LogMode = value; }
        }

        private static LogMode m_LogMode = LogMode.All;

        private static void Log(LogType logType, string text)
        {
        }


        public enum LogMode : int
        {
            /// <summary>
            /// 输出全部日志.
            /// </summary>
            All,

            /// <summary>
            /// 只输出错误日志.
            /// </summary>
            JustErrors
        }
        public enum LogType : int
        {
            Info,
            Warning,
            Error
        }
    }
    public class AssetbundlePath
    {
        public static string AssetBundleDir
        {
            get
            {
                return "/assetbundles_android/";
            }
        }
        public static string ManifestName
        {
            get
            {
                return "assetbundles_android";
            }
        }
        /// <summary>
        /// Normal and Scene share the base manifest, and UI appends a suffix, giving
        /// "assetbundles_androidui". Any other AssetType returns null, so callers must handle a
        /// missing manifest.
        /// </summary>
        public static string GetManifestName(AssetType assettype)
        {
            switch (assettype)
            {
                case AssetType.Normal:
                    return AssetbundlePath.ManifestName;
                case AssetType.UI:
                    return AssetbundlePath.ManifestName + "ui";
                case AssetType.Scene:
                    return AssetbundlePath.ManifestName;
                default:
                    return null;
            }
        }

        //===========================资源路径操作
        public static string StreamingAssetsPath
        {
            get
            {
                if (Application.isMobilePlatform || Application.isConsolePlatform)//实际是安卓或苹果
                    return Application.streamingAssetsPath;
                else
                    return "file:///" + Application.streamingAssetsPath;
            }
        }
        //UNITY缓存目录
        public static string StreamingAssetsABDirPath
        {
            get
            {
                return StreamingAssetsPath + AssetBundleDir;
            }
        }
        public static string GetStreammingAssetsAssetBundlePath(string assetBundleName)
        {
            return string.Format("{0}{1}{2}", StreamingAssetsPath, AssetBundleDir, assetBundleName);
        }

        //外部缓存目录
        public static string PersistPath
        {
            get
            {
                return string.Format("{0}{1}", "file:///", Application.persistentDataPath);
            }
        }
        public static string PersistABDirPath
        {
            get
            {
                return PersistPath + AssetBundleDir;
            }
        }
        public static string GetPersistAssetBundlePath(string assetBundleName)
        {
            return string.Format("{0}{1}{2}", PersistPath, AssetBundleDir, assetBundleName);
        }

        /// <summary>
        /// 获取模型assetbundle path
        /// </summary>
        /// <param name="modelName"></param>
        /// <returns></returns>
        public static string GetModelAssetbundlePath(string modelName)
        {
            // Returns a path relative to the bundle directory, for example "hero" gives
            // "character/hero.prefab.unity3d". Join it with one of the directory helpers above to
            // get a full location.
            return string.Format("{0}{1}{2}", "character/", modelName, ".prefab.unity3d");
        }
        /// <summary>
        /// 获取音效assetbundle path
        /// </summary>
        /// <param name="audioName"></param>
        /// <returns></returns>
        public static string GetAudioAssetbundlePath(string audioName)
        {
            return string.Format("{0}{1}{2}", "audio/", audioName, ".unity3d");
        }
        /// <summary>
        /// 获取特效assetbundle path
        /// </summary>
        /// <param name="particleName"></param>
        /// <returns></returns>
        public static string GetParticleAssetbundlePath(string particleName)
        {
            return string.Format("{0}{1}{2}", "particle/", particleName, ".prefab.unity3d");
        }
        /// <summary>
        /// 获取UIassetbundle path
        /// </summary>
        /// <param name="uiprefabName"></param>
        /// <returns></returns>
        public static string GetUIPrefabAssetbundlePath(string uiprefabName)
        {
            // UI prefabs and UI textures share the "texture/" folder and differ only in suffix:
            // ".prefab.unity3d" here and ".unity3d" for textures.
            return string.Format("{0}{1}{2}", "texture/", uiprefabName, ".prefab.unity3d");
        }
        /// <summary>
        /// 获取ui贴图path
        /// </summary>
        /// <param name="textureName"></param>
        /// <returns></returns>
        public static string GetUITextureAssetbundlePath(string textureName)
        {
            return string.Format("{0}{1}{2}", "texture/", textureName, ".unity3d");
        }
        /// <summary>
        /// 获取地图assetbundle path
        /// </summary>
        /// <param name="sceneName"></param>
        /// <returns></returns>
        public static string GetSceneAssetbundlePath(string sceneName)
        {
            return string.Format("{0}{1}{2}", "scene/", sceneName, ".unity3d");
        }
        /// <summary>
        /// 获取scene下prefab assetbundle path
        /// </summary>
        /// <param name="scenePrefabName"></param>
        /// <returns></returns>
        public static string GetScenePrefabAssetbundlePath(string scenePrefabName)
        {
            // Shares the "scene/" folder with GetSceneAssetbundlePath; the ".prefab" part of the
            // suffix keeps the two names apart.
            return string.Format("{0}{1}{2}", "scene/", scenePrefabName, ".prefab.unity3d");
        }
        /// <summary>
        /// 获取cutscene assetbundle path
        /// </summary>
        /// <param name="csName"></param>
        /// <returns></returns>
        public static string GetCutsceneAssetbundlePath(string csName)
        {
            return string.Format("{0}{1}{2}", "cutsce/", csName, ".unity3d");
        }
        /// <summary>
        /// 获取shader assetbundle path
        /// </summary>
        /// <param name="shaderName"></param>
        /// <returns></returns>
        public static string GetShaderAssetbundlePath(string shaderName)
        {
            return string.Format("{0}{1}{2}", "shader/", shaderName, ".unity3d");
        }
    }
}
