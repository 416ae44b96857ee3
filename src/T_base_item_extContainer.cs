/*
 * Decodes the item extension table from one buffer: a version int, a record count, then that many
 * three-int records. They are kept in a list in file order and in a dictionary keyed by ID.
 */
using System.Collections.Generic;
using com.game.data.bean;

public class T_base_item_extContainer  
{
	private int _version;
	private List<T_base_item_ext> _list = new List<T_base_item_ext>();
	private Dictionary<string, T_base_item_ext> _dict = new Dictionary<string, T_base_item_ext>();
	public T_base_item_extContainer (ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int listCount = bytes.ReadInt();
		for (int i = 0; i < listCount; i++)
		{
			T_base_item_ext _data = new T_base_item_ext();			
			_data.read(bytes);
			_list.Add(_data);
			
			// ITEM_EXT_ID is turned into a string key, so 501 becomes "501". A repeated ID
			// replaces the earlier dictionary entry, while the list keeps both.
			_dict[_data.ITEM_EXT_ID+""] = _data;
		}
	}
	
	public List<T_base_item_ext> list
	{
		get { return _list; }
	}
	
	public Dictionary<string, T_base_item_ext> dict
	{
		get { return _dict; }
	}
	public int version {
		get { return _version;}
	}
}
