/// <summary>
/// Item quality (T_base_item.QUALITY) by frame colour, in the game's order: blue, yellow, purple,
/// red above white (1).
/// </summary>
public enum COLORTYPE
{
    COLORTYPE_BLUE = 2,
    COLORTYPE_YELLOE = 3,
    COLORTYPE_PURPLE = 4,
    COLORTYPE_RED = 5,
}
