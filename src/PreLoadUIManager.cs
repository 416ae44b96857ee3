/// <summary>
/// The UI atlases loaded ahead of the panels that draw with them: those already in
/// LuaPanelManager's cache.
/// </summary>
public class PreLoadUIManager
{
    public static readonly PreLoadUIManager Instance = new PreLoadUIManager();

    /// <summary>
    /// An atlas already loaded into the panel cache, or null.
    /// </summary>
    public UIAtlas GetPreloadedAtlas(string atlasName)
    {
        LuaPanelManager.AtlasDownloadInfo adi = LuaPanelManager.Instance.GetAtlas(atlasName);
        return adi == null ? null : adi.GetAtlas<UIAtlas>();
    }
}
