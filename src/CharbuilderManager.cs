/// <summary>
/// Named only by the Lua hotfix glue (src/XLua), which hands it back from Lua as a whole value;
/// no code reads a member of it.
/// </summary>
public class CharbuilderManager
{
}
