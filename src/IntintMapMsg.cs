using XLua;

[Hotfix]
public class IntintMapMsg
{
	public int Key;
	public int Value;
} // class IntintMapMsg
