using UnityEngine;

/// <summary>
/// The downloader's folder. Updated data is kept under the persistent data folder, in the same
/// "/assetbundles_android/" layout as the data shipped in StreamingAssets; a reader takes the file
/// here when it exists and the shipped one otherwise (SvrMapConfig).
/// </summary>
public class DLManager
{
    public static string LocalAssetsPath
    {
        get { return Application.persistentDataPath + "/assetbundles_android/"; }
    }
}
