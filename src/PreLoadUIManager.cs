/// <summary>
/// The UI atlases loaded ahead of the panels that draw with them: those already in
/// LuaPanelManager's cache.
/// </summary>
public class PreLoadUIManager
{
    public static readonly PreLoadUIManager Instance = new PreLoadUIManager();

    /// <summary>
    /// The atlases the code takes as preloaded (GetPreloadedAtlas): the icon atlas.
    /// </summary>
    private static readonly string[] PreloadAtlases = { "AllIcon_Atlas" };

    /// <summary>
    /// Loads the preloaded atlases into LuaPanelManager's cache at start; atlasconfig.txt keeps
    /// them loaded (unload 0).
    /// </summary>
    public void PreLoad()
    {
        for (int i = 0; i < PreloadAtlases.Length; i++)
        {
            LuaPanelManager.Instance.StartCoroutine(LuaPanelManager.Instance.LoadAtlas<UIAtlas>(PreloadAtlases[i]));
        }
    }

    /// <summary>
    /// An atlas already loaded into the panel cache, or null.
    /// </summary>
    public UIAtlas GetPreloadedAtlas(string atlasName)
    {
        LuaPanelManager.AtlasDownloadInfo adi = LuaPanelManager.Instance.GetAtlas(atlasName);
        return adi == null ? null : adi.GetAtlas<UIAtlas>();
    }
}
