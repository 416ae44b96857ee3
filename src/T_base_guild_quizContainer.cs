/*
 * Decodes the guild quiz table from one buffer: a version int, a record count, then each record in
 * sequence. Each record is kept both in a list in file order and in a dictionary keyed by its int
 * ID.
 */
using System.Collections.Generic;
using com.game.data.bean;

public class T_base_guild_quizContainer  
{
	private int _version;
	private List<T_base_guild_quiz> _list = new List<T_base_guild_quiz>();
	private Dictionary<int, T_base_guild_quiz> _dict = new Dictionary<int, T_base_guild_quiz>();
	public T_base_guild_quizContainer (ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int listCount = bytes.ReadInt();
		for (int i = 0; i < listCount; i++)
		{
			T_base_guild_quiz _data = new T_base_guild_quiz();			
			_data.read(bytes);
			_list.Add(_data);
			
			// Here the key is the int ID itself rather than a string. A repeated ID replaces the
			// earlier dictionary entry, while the list keeps both rows.
			_dict[_data.ID] = _data;
		}
	}
	
	public List<T_base_guild_quiz> list
	{
		get { return _list; }
	}
	
	public Dictionary<int, T_base_guild_quiz> dict
	{
		get { return _dict; }
	}
	public int version {
		get { return _version;}
	}
}
