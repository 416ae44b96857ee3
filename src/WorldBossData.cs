/// <summary>
/// Holder of the world boss data (GameDataManager.worldboss); nothing reads or fills it.
/// </summary>
public class WorldBossData
{
}
