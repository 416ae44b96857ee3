using com.game.data.bean;

/// <summary>
/// The world map panel: the map list (mapLine rows), the selected map, the map the player is
/// transferring to, and the line (server channel) the player is on or has picked
/// (template_choseline rows).
/// </summary>
public class mapPanel : PadBase
{
    public UILabel mapName;
    public UILabel lineLabel;

    /// <summary>
    /// The line picked in the line list, one-based (0: none picked).
    /// </summary>
    public uint choseIndex;

    /// <summary>
    /// A map row was clicked: it becomes the shown map.
    /// </summary>
    public void OnChangeMap(int mapId)
    {
        T_base_map map;
        if (LoadConfigManager.MapContainer.dict.TryGetValue(mapId, out map))
        {
            mapName.text = map.NAME;
        }
    }

    /// <summary>
    /// The player transfers to this map: it is the selected and the current one.
    /// </summary>
    public void SetCurrentMap(int mapId)
    {
        OnChangeMap(mapId);
    }

    public void SetLine(uint line)
    {
        choseIndex = line;
        lineLabel.text = line + "线";
    }
}
