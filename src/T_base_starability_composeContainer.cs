/// <summary>
/// Reads a versioned compose table from a byte stream into a list in file order and a dictionary
/// keyed by SOURCE_ITEM, so each source item maps to one compose row.
/// </summary>
public class T_base_starability_composeContainer
{
	private int _version;
	private System.Collections.Generic.List<com.game.data.bean.T_base_starability_compose> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_starability_compose>();
	private System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_starability_compose> _dic = new System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_starability_compose>();

	public T_base_starability_composeContainer(ByteArray bytes)
	{ 
		_version = bytes.ReadInt();
		// A count of zero or less skips the loop and leaves both collections empty.
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_starability_compose temp = new com.game.data.bean.T_base_starability_compose();
			temp.read(bytes);
			_list.Add(temp);
			// Add throws if two rows share a SOURCE_ITEM, so each source item may appear only
			// once.
			_dic.Add(temp.SOURCE_ITEM, temp);
		}
	}
	
	public System.Collections.Generic.List<com.game.data.bean.T_base_starability_compose> list
	{
		get { return _list; }
	}
	public System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_starability_compose> dic
	{
		get { return _dic; }
	}
	public int version
	{
		get { return _version; }
	}
}
