/// <summary>
/// What one display level of the settings panel (0 lowest to 3 highest) shows.
/// </summary>
public class SystemSettingConfig
{
    /// <summary>
    /// 2 shows the high water, 1 the low one (TerrainWorldConfig.ShowWater).
    /// </summary>
    public int Waterlevel;

    /// <summary>
    /// Scene particle tiers shown, 0 none to 3 all (TerrainWorldConfig.ControlSceneParticleEffect).
    /// </summary>
    public int ShowSceneParticleLevel;

    /// <summary>
    /// Share of the map's fog end distance the camera sees.
    /// </summary>
    public float FogEndDistancePercent;

    public bool ShowJumpEffect;
}
