/// <summary>
/// Reads a versioned table from a byte stream into an ordered list and a dictionary keyed by
/// MENU_ID as text.
/// </summary>
public class T_base_systemopenContainer
{
	private int _version;
	private System.Collections.Generic.List<com.game.data.bean.T_base_systemopen> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_systemopen>();
	private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_systemopen> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_systemopen>();

	public T_base_systemopenContainer(ByteArray bytes)
	{ 
		_version = bytes.ReadInt();
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_systemopen temp = new com.game.data.bean.T_base_systemopen();
			temp.read(bytes);
			_list.Add(temp);
			// MENU_ID 7 becomes key "7", so callers look rows up with a string; a later row with
			// the same id replaces the earlier one.
			_dict[temp.MENU_ID.ToString()] = temp;
		}
	}
	
	public System.Collections.Generic.List<com.game.data.bean.T_base_systemopen> list
	{
		get { return _list; }
	}
	public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_systemopen> dict
	{
		get { return _dict; }
	}
	public int version
	{
		get { return _version; }
	}
}
