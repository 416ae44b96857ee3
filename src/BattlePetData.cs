/// <summary>
/// The template of a battle pet (AttributeInfo.battlepetTemplate, set by SetPetTemplate). The
/// client reads none of its fields.
/// </summary>
public class BattlePetData
{
}
