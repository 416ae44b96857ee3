/// <summary>
/// Reads a versioned display settings table from a byte stream, keeping rows in order and indexed
/// by LEVEL as a string.
/// </summary>
public class T_base_system_setting_configContainer
{
	private int _version;
	private System.Collections.Generic.List<com.game.data.bean.T_base_system_setting_config> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_system_setting_config>();
	private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_system_setting_config> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_system_setting_config>();

	public T_base_system_setting_configContainer(ByteArray bytes)
	{ 
		_version = bytes.ReadInt();
		// The version comes first and then the row count; with a count of zero both collections
		// stay empty.
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_system_setting_config temp = new com.game.data.bean.T_base_system_setting_config();
			temp.read(bytes);
			_list.Add(temp);
			// Level 40 is stored under "40", and a repeated level keeps the last row in dict.
			_dict[temp.LEVEL.ToString()] = temp;
		}
	}
	
	public System.Collections.Generic.List<com.game.data.bean.T_base_system_setting_config> list
	{
		get { return _list; }
	}
	public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_system_setting_config> dict
	{
		get { return _dict; }
	}
	public int version
	{
		get { return _version; }
	}
}
