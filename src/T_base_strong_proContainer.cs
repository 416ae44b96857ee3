/// <summary>
/// Reads a versioned table from a byte stream, keeping rows in order and in a dictionary keyed by
/// subtype and strengthening level together.
/// </summary>
public class T_base_strong_proContainer
{
	private int _version;
	private System.Collections.Generic.List<com.game.data.bean.T_base_strong_pro> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_strong_pro>();
	private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_strong_pro> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_strong_pro>();

	public T_base_strong_proContainer(ByteArray bytes)
	{ 
		_version = bytes.ReadInt();
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_strong_pro temp = new com.game.data.bean.T_base_strong_pro();
			temp.read(bytes);
			_list.Add(temp);
			// The key joins SUBTYPE and STRONG_LEVEL with an underscore, so subtype 2 level 10
			// gives "2_10"; a repeated pair is overwritten by the later row.
			_dict[temp.SUBTYPE.ToString() + "_" + temp.STRONG_LEVEL.ToString()] = temp;
		}
	}
	
	public System.Collections.Generic.List<com.game.data.bean.T_base_strong_pro> list
	{
		get { return _list; }
	}
	public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_strong_pro> dict
	{
		get { return _dict; }
	}
	public int version
	{
		get { return _version; }
	}
}
