/*
 * Decodes a whole guild table from one buffer. It reads a version int, then a record count, then
 * that many T_base_guild_jianzhu records back to back into a list that keeps file order.
 */
using System.Collections.Generic;
using com.game.data.bean;

public class T_base_guild_jianzhuContainer  
{
	private int _version;
	private List<T_base_guild_jianzhu> _list = new List<T_base_guild_jianzhu>();
	public T_base_guild_jianzhuContainer (ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int listCount = bytes.ReadInt();
		// A count of zero or less leaves the list empty, and each read starts where the previous
		// record ended.
		for (int i = 0; i < listCount; i++)
		{
			T_base_guild_jianzhu _data = new T_base_guild_jianzhu();			
			_data.read(bytes);
			_list.Add(_data);
		}
	}
	
	public List<T_base_guild_jianzhu> list
	{
		get { return _list; }
	}
	public int version {
		get { return _version;}
	}
}
