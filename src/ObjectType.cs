/// <summary>
/// What a controller is. The local player goes by several names in the code (Normal, Character,
/// Local, MainCharacter, MyCharacter, MajorCharacter); they are one value.
/// </summary>
public enum ObjectType
{
    Normal = 0,
    Character = Normal,
    Local = Normal,
    MainCharacter = Normal,
    MyCharacter = Normal,
    MajorCharacter = Normal,
    RemoteCharacter,
    Monster,
    Boss,
    /// <summary>
    /// 精英怪
    /// </summary>
    Cream,
    Npc,
    Partner,
    Mount,
    Elf,
    /// <summary>
    /// An elf of the magic kind; it circles its owner.
    /// </summary>
    magic,
    Baobao,
    BreakableObj,
}
