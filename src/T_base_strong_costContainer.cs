/// <summary>
/// Reads a versioned strengthening cost table from a byte stream, keeping every row in list and the
/// rows by level in dict.
/// </summary>
public class T_base_strong_costContainer
{
	private int _version;
	private System.Collections.Generic.List<com.game.data.bean.T_base_strong_cost> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_strong_cost>();
	private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_strong_cost> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_strong_cost>();

	public T_base_strong_costContainer(ByteArray bytes)
	{ 
		_version = bytes.ReadInt();
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_strong_cost temp = new com.game.data.bean.T_base_strong_cost();
			temp.read(bytes);
			_list.Add(temp);
			// Indexer assignment overwrites, so for a repeated STRONG_LEVEL the dictionary holds
			// the last row while the list keeps every one; level 5 becomes key "5".
			_dict[temp.STRONG_LEVEL.ToString()] = temp;
		}
	}
	
	public System.Collections.Generic.List<com.game.data.bean.T_base_strong_cost> list
	{
		get { return _list; }
	}
	public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_strong_cost> dict
	{
		get { return _dict; }
	}
	public int version
	{
		get { return _version; }
	}
}
