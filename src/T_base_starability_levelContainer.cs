/// <summary>
/// Reads a versioned star ability level table from a byte stream, keeping rows in order and
/// indexing them by a key that combines star id and level.
/// </summary>
public class T_base_starability_levelContainer
{
	private int _version;
	private System.Collections.Generic.List<com.game.data.bean.T_base_starability_level> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_starability_level>();
	private System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_starability_level> _dic = new System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_starability_level>();

	public T_base_starability_levelContainer(ByteArray bytes)
	{ 
		_version = bytes.ReadInt();
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_starability_level temp = new com.game.data.bean.T_base_starability_level();
			temp.read(bytes);
			_list.Add(temp);
			// The key is STAR_ID*1000+LEVEL, so star 3 level 12 gives 3012. Keys stay distinct
			// only while LEVEL is between 0 and 999, and Add throws on a repeated key.
			_dic.Add(temp.STAR_ID*1000+temp.LEVEL, temp);
		}
	}
	
	public System.Collections.Generic.List<com.game.data.bean.T_base_starability_level> list
	{
		get { return _list; }
	}
	public System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_starability_level> dic
	{
		get { return _dic; }
	}
	public int version
	{
		get { return _version; }
	}
}
