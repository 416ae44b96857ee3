/*
 * Decodes the guild task reward table: a version int, a record count, then each record read in
 * turn. Each record is appended to a list in file order and indexed by its ID.
 */
using System.Collections.Generic;
using com.game.data.bean;

public class T_base_guild_task_rewardContainer  
{
	private int _version;
	private List<T_base_guild_task_reward> _list = new List<T_base_guild_task_reward>();
	private Dictionary<string, T_base_guild_task_reward> _dict = new Dictionary<string, T_base_guild_task_reward>();
	public T_base_guild_task_rewardContainer (ByteArray bytes)
	{
		_version = bytes.ReadInt();
		// Zero or a negative count skips the loop, leaving both collections empty.
		int listCount = bytes.ReadInt();
		for (int i = 0; i < listCount; i++)
		{
			T_base_guild_task_reward _data = new T_base_guild_task_reward();			
			_data.read(bytes);
			_list.Add(_data);
			
			// The key is ID as a string, so 3 becomes "3". For a repeated ID the later record
			// overwrites the earlier one in the dictionary, while the list still holds both.
			_dict[_data.ID+""] = _data;
		}
	}
	
	public List<T_base_guild_task_reward> list
	{
		get { return _list; }
	}
	
	public Dictionary<string, T_base_guild_task_reward> dict
	{
		get { return _dict; }
	}
	public int version {
		get { return _version;}
	}
}
