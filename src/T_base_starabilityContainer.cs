/// <summary>
/// Reads a versioned table of T_base_starability rows from a byte stream, keeping them in read
/// order in list and indexed by ID in dic.
/// </summary>
public class T_base_starabilityContainer
{
	private int _version;
	private System.Collections.Generic.List<com.game.data.bean.T_base_starability> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_starability>();
	private System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_starability> _dic = new System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_starability>();

	public T_base_starabilityContainer(ByteArray bytes)
	{ 
		// The header is a version int followed by a row count, and both must be consumed before
		// the first row.
		_version = bytes.ReadInt();
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_starability temp = new com.game.data.bean.T_base_starability();
			temp.read(bytes);
			_list.Add(temp);
            // Dictionary.Add throws on a repeated ID, which stops construction partway through.
            _dic.Add(temp.ID, temp);
		}
	}
	
	public System.Collections.Generic.List<com.game.data.bean.T_base_starability> list
	{
		get { return _list; }
	}
    public System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_starability> dic
    {
        get { return _dic; }
    }
    public int version
	{
		get { return _version; }
	}
}
