/*
 * Decodes the T_base_hldz table from one buffer: a version int, a record count, then the records.
 * They are kept in file order in a list and in a dictionary keyed by HLDZ_ID.
 */
using System.Collections.Generic;
using com.game.data.bean;

public class T_base_hldzContainer  
{
	private int _version;
	private List<T_base_hldz> _list = new List<T_base_hldz>();
	private Dictionary<string, T_base_hldz> _dict = new Dictionary<string, T_base_hldz>();
	public T_base_hldzContainer (ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int listCount = bytes.ReadInt();
		for (int i = 0; i < listCount; i++)
		{
			T_base_hldz _data = new T_base_hldz();			
			_data.read(bytes);
			_list.Add(_data);
			
			// The key is HLDZ_ID turned into a string, so 12 is stored under "12". A duplicate ID
			// keeps only the last row in the dictionary.
			_dict[_data.HLDZ_ID+""] = _data;
		}
	}
	
	public List<T_base_hldz> list
	{
		get { return _list; }
	}
	
	public Dictionary<string, T_base_hldz> dict
	{
		get { return _dict; }
	}
	public int version {
		get { return _version;}
	}
}
