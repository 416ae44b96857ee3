using System;

namespace AssetBundles
{
    /// <summary>
    /// One load from a bundle (ABLoadInfo.opration). The loader runs it one frame after the
    /// request, so a load is never done in the frame it was asked for.
    /// </summary>
    public class AssetBundleLoadOperation
    {
        private readonly Func<UnityEngine.Object> load;
        private UnityEngine.Object asset;
        private bool done;

        public AssetBundleLoadOperation(Func<UnityEngine.Object> load)
        {
            this.load = load;
        }

        public void Load()
        {
            if (!done)
            {
                asset = load();
                done = true;
            }
        }

        public bool IsDone()
        {
            return done;
        }

        /// <summary>
        /// The loaded asset, or null while loading or when the bundle has none.
        /// </summary>
        public UnityEngine.Object GetAsset()
        {
            return asset;
        }
    }

    /// <summary>
    /// The load of a scene bundle, with the progress the loading screen shows.
    /// </summary>
    public class AssetBundleLoadLevelOperation : AssetBundleLoadOperation
    {
        public AssetBundleLoadLevelOperation(Func<UnityEngine.Object> load) : base(load)
        {
        }

        /// <summary>
        /// 0 while the scene is loading, 1 once it is in.
        /// </summary>
        public float GetProgress()
        {
            return IsDone() ? 1f : 0f;
        }
    }
}
