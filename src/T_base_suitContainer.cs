/// <summary>
/// Reads a versioned suit table from a byte stream into a list in read order and a dictionary keyed
/// by SUIT_ID as text.
/// </summary>
public class T_base_suitContainer
{
	private int _version;
	private System.Collections.Generic.List<com.game.data.bean.T_base_suit> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_suit>();
	private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_suit> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_suit>();

	public T_base_suitContainer(ByteArray bytes)
	{ 
		_version = bytes.ReadInt();
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_suit temp = new com.game.data.bean.T_base_suit();
			temp.read(bytes);
			_list.Add(temp);
			// SUIT_ID 12 is stored under "12", so lookups must pass a string; a repeated id keeps
			// the last row.
			_dict[temp.SUIT_ID.ToString()] = temp;
		}
	}
	
	public System.Collections.Generic.List<com.game.data.bean.T_base_suit> list
	{
		get { return _list; }
	}
	public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_suit> dict
	{
		get { return _dict; }
	}
	public int version
	{
		get { return _version; }
	}
}
