/// <summary>
/// Reads a versioned table of key, value and description strings from a byte stream, keeping rows
/// in order and indexed by KEY.
/// </summary>
public class T_base_system_descriptionContainer
{
	private int _version;
	private System.Collections.Generic.List<com.game.data.bean.T_base_system_description> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_system_description>();
	private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_system_description> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_system_description>();

	public T_base_system_descriptionContainer(ByteArray bytes)
	{ 
		_version = bytes.ReadInt();
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_system_description temp = new com.game.data.bean.T_base_system_description();
			temp.read(bytes);
			_list.Add(temp);
			// KEY is already a string, so ToString returns it as is. Because assignment is used, a
			// later row with the same KEY replaces the earlier one in dict while list keeps both.
			_dict[temp.KEY.ToString()] = temp;
		}
	}
	
	public System.Collections.Generic.List<com.game.data.bean.T_base_system_description> list
	{
		get { return _list; }
	}
	public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_system_description> dict
	{
		get { return _dict; }
	}
	public int version
	{
		get { return _version; }
	}
}
