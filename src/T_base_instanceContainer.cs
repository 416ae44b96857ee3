/*
 * Decodes the instance table from one buffer: version, record count, then each record read in
 * sequence. The records are kept both in file order and by instance ID.
 */
using System.Collections.Generic;
using com.game.data.bean;

public class T_base_instanceContainer  
{
	private int _version;
	private List<T_base_instance> _list = new List<T_base_instance>();
	private Dictionary<string, T_base_instance> _dict = new Dictionary<string, T_base_instance>();
	public T_base_instanceContainer (ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int listCount = bytes.ReadInt();
		for (int i = 0; i < listCount; i++)
		{
			T_base_instance _data = new T_base_instance();			
			_data.read(bytes);
			_list.Add(_data);
			
			// INSTANCE_ID is stored as a decimal string, so lookups must pass "2001", not 2001.
			// The last row with a given ID wins in the dictionary.
			_dict[_data.INSTANCE_ID+""] = _data;
		}
	}
	
	public List<T_base_instance> list
	{
		get { return _list; }
	}
	
	public Dictionary<string, T_base_instance> dict
	{
		get { return _dict; }
	}
	public int version {
		get { return _version;}
	}
}
