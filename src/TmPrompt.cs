/*
 * Holds an item, its position (bag by default), buyitem strings and a type.
 */
using XLua;

[Hotfix]
public class TmPrompt
{
	public BaseItemInfo item;
	public ItemPos pos = ItemPos.bag;
	public string[] buyitem;
	public string type;
} // class TmPrompt
