/// <summary>
/// Reads a versioned table from a byte stream into an ordered list and a dictionary keyed by the
/// integer ID.
/// </summary>
public class T_base_strongerContainer
{
	private int _version;
	private System.Collections.Generic.List<com.game.data.bean.T_base_stronger> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_stronger>();
	private System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_stronger> _dict = new System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_stronger>();

	public T_base_strongerContainer(ByteArray bytes)
	{ 
		_version = bytes.ReadInt();
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_stronger temp = new com.game.data.bean.T_base_stronger();
			temp.read(bytes);
			_list.Add(temp);
			// Unlike the string-keyed containers, this key stays an int. Because assignment is
			// used rather than Add, a repeated ID keeps the last row instead of throwing.
			_dict[temp.ID] = temp;
		}
	}
	
	public System.Collections.Generic.List<com.game.data.bean.T_base_stronger> list
	{
		get { return _list; }
	}
	public System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_stronger> dict
	{
		get { return _dict; }
	}
	public int version
	{
		get { return _version; }
	}
}
