/// <summary>
/// Reads a versioned weapon effect table from a byte stream into a list in read order and a
/// dictionary keyed by the string ID.
/// </summary>
public class T_base_strong_wpn_effContainer
{
	private int _version;
	private System.Collections.Generic.List<com.game.data.bean.T_base_strong_wpn_eff> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_strong_wpn_eff>();
	private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_strong_wpn_eff> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_strong_wpn_eff>();

	public T_base_strong_wpn_effContainer(ByteArray bytes)
	{ 
		_version = bytes.ReadInt();
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_strong_wpn_eff temp = new com.game.data.bean.T_base_strong_wpn_eff();
			temp.read(bytes);
			_list.Add(temp);
			// ID is already a string, so ToString returns it unchanged. Because the indexer is
			// used, a later row with the same ID replaces the earlier one in dict but not in list.
			_dict[temp.ID.ToString()] = temp;
		}
	}
	
	public System.Collections.Generic.List<com.game.data.bean.T_base_strong_wpn_eff> list
	{
		get { return _list; }
	}
	public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_strong_wpn_eff> dict
	{
		get { return _dict; }
	}
	public int version
	{
		get { return _version; }
	}
}
