namespace AssetBundles
{
    /// <summary>
    /// Which manifest a bundle belongs to (AssetbundlePath.GetManifestName): interface bundles
    /// (panels, atlases, fonts, interface textures) have their own, scenes and the rest share one.
    /// </summary>
    public enum AssetType
    {
        Normal,
        UI,
        Scene
    }
}
