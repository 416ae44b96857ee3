using UnityEngine;

/// <summary>
/// The open panels, one static per panel: null until the panel is first loaded (Pad_MainGUI's
/// ShowPad_* load it from UIPrefabs), and null again once it is destroyed.
/// </summary>
public class GUIManager : MonoBehaviour
{
    public static GUIManager Instance;

    /// <summary>
    /// The name tags over characters and map markers.
    /// </summary>
    public static HeadsDisplay headsDisplay;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// An atlas already loaded into the panel cache (by a panel that uses it), or null.
    /// </summary>
    public UIAtlas GetPreloadedAtlas(string atlasName)
    {
        LuaPanelManager.AtlasDownloadInfo adi = LuaPanelManager.Instance.GetAtlas(atlasName);
        return adi == null ? null : adi.GetAtlas<UIAtlas>();
    }

    /// <summary>
    /// Shows an icon (item, skill, buff...) of the icon atlas on the sprite.
    /// </summary>
    public void _LoadTexture(string iconName, UISprite sprite)
    {
        sprite.atlas = GetPreloadedAtlas("AllIcon_Atlas");
        sprite.spriteName = iconName;
    }
}
