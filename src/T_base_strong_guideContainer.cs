/// <summary>
/// Reads a versioned guide table from a byte stream into a list in read order; no key index is
/// built, so rows are found by scanning the list.
/// </summary>
public class T_base_strong_guideContainer
{
	private int _version;
	private System.Collections.Generic.List<com.game.data.bean.T_base_strong_guide> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_strong_guide>();

	public T_base_strong_guideContainer(ByteArray bytes)
	{ 
		_version = bytes.ReadInt();
		// The row count follows the version int, and a count of zero leaves the list empty.
		int total = bytes.ReadInt();
		for (int i=0; i<total; i++)
		{
			com.game.data.bean.T_base_strong_guide temp = new com.game.data.bean.T_base_strong_guide();
			temp.read(bytes);
			_list.Add(temp);
		}
	}
	
	public System.Collections.Generic.List<com.game.data.bean.T_base_strong_guide> list
	{
		get { return _list; }
	}
	public int version
	{
		get { return _version; }
	}
}
