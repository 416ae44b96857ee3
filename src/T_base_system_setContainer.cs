/// <summary>
/// Reads a versioned table of name and value strings from a byte stream into an ordered list and a
/// dictionary keyed by NAME.
/// </summary>
public class T_base_system_setContainer
{
	private int _version;
	private System.Collections.Generic.List<com.game.data.bean.T_base_system_set> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_system_set>();
	private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_system_set> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_system_set>();

	public T_base_system_setContainer(ByteArray bytes)
	{ 
		_version = bytes.ReadInt();
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_system_set temp = new com.game.data.bean.T_base_system_set();
			temp.read(bytes);
			_list.Add(temp);
			// A repeated NAME is not an error here: the dictionary keeps the last row read, while
			// list holds every row.
			_dict[temp.NAME.ToString()] = temp;
		}
	}
	
	public System.Collections.Generic.List<com.game.data.bean.T_base_system_set> list
	{
		get { return _list; }
	}
	public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_system_set> dict
	{
		get { return _dict; }
	}
	public int version
	{
		get { return _version; }
	}
}
