/*
 * Decodes the guild task table from one buffer: the version first, then a count, then that many
 * records. The records are stored in file order and also by TASK_ID.
 */
using System.Collections.Generic;
using com.game.data.bean;

public class T_base_guild_taskContainer  
{
	private int _version;
	private List<T_base_guild_task> _list = new List<T_base_guild_task>();
	private Dictionary<string, T_base_guild_task> _dict = new Dictionary<string, T_base_guild_task>();
	public T_base_guild_taskContainer (ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int listCount = bytes.ReadInt();
		for (int i = 0; i < listCount; i++)
		{
			T_base_guild_task _data = new T_base_guild_task();			
			_data.read(bytes);
			_list.Add(_data);
			
			// TASK_ID is turned into a decimal string, so task 1005 is stored under "1005", not
			// under the int. A repeated ID keeps only the last row in the dictionary.
			_dict[_data.TASK_ID+""] = _data;
		}
	}
	
	public List<T_base_guild_task> list
	{
		get { return _list; }
	}
	
	public Dictionary<string, T_base_guild_task> dict
	{
		get { return _dict; }
	}
	public int version {
		get { return _version;}
	}
}
