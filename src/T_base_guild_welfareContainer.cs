/*
 * Decodes the guild welfare table: a version int, a record count, then each record read in turn
 * and appended. List order therefore matches the file, and no lookup by ID is built.
 */
using System.Collections.Generic;
using com.game.data.bean;

public class T_base_guild_welfareContainer  
{
	private int _version;
	private List<T_base_guild_welfare> _list = new List<T_base_guild_welfare>();
	public T_base_guild_welfareContainer (ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int listCount = bytes.ReadInt();
		for (int i = 0; i < listCount; i++)
		{
			T_base_guild_welfare _data = new T_base_guild_welfare();			
			_data.read(bytes);
			_list.Add(_data);
		}
	}
	
	public List<T_base_guild_welfare> list
	{
		get { return _list; }
	}
	public int version {
		get { return _version;}
	}
}
