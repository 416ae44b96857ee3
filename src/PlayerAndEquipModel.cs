/// <summary>
/// A character model with its equipment, looked up by model id from the hotfix bridge.
/// </summary>
public class PlayerAndEquipModel
{
}
