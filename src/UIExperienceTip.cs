/// <summary>
/// The tip that lets the player try a mount when the mount task is reached (MissionData
/// ShowMountMissionID): it shows the mount item and its level item.
/// </summary>
public class UIExperienceTip : PadBase
{
    public GuiBagItem mountItem;
    public GuiBagItem levelItem;

    public void ShowMount(int mountID, int mountLevel)
    {
        mountItem.SetValue(mountID);
        levelItem.SetValue(mountLevel);
    }
}
