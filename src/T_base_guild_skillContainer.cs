/*
 * Decodes the guild skill table from one buffer: version, count, then the records. The records are
 * kept in file order in a list and in a dictionary keyed by a string built from TYPE and
 * SKILL_LEVEL.
 */
using System.Collections.Generic;
using com.game.data.bean;

public class T_base_guild_skillContainer  
{
	private int _version;
	private List<T_base_guild_skill> _list = new List<T_base_guild_skill>();
	private Dictionary<string, T_base_guild_skill> _dict = new Dictionary<string, T_base_guild_skill>();
	public T_base_guild_skillContainer (ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int listCount = bytes.ReadInt();
		for (int i = 0; i < listCount; i++)
		{
			T_base_guild_skill _data = new T_base_guild_skill();			
			_data.read(bytes);
			_list.Add(_data);
			
			// The two numbers are joined with no separator, so TYPE 3 with SKILL_LEVEL 12 gives
			// "312". Lookups must build the key the same way, and a later row that produces an
			// existing string, such as 31 with 2, replaces that entry.
			_dict[_data.TYPE+"" + _data.SKILL_LEVEL] = _data;
		}
	}
	
	public List<T_base_guild_skill> list
	{
		get { return _list; }
	}
	
	public Dictionary<string, T_base_guild_skill> dict
	{
		get { return _dict; }
	}
	public int version {
		get { return _version;}
	}
}
