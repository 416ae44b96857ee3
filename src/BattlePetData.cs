/// <summary>
/// Template of a battle pet (精灵), kept by AttributeInfo.SetPetTemplate.
/// </summary>
public class BattlePetData
{
}
