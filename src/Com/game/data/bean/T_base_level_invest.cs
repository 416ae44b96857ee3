/*
 * Reads a table of LEVEL/MULTI int pairs. The container takes a version and a row count from the
 * ByteArray, then calls T_base_level_invest.read for each row, which consumes exactly two ints,
 * and stores each row in both list and dict.
 */
using System.Collections.Generic;
using com.game;
namespace  com.game.data.bean
{
	public class T_base_level_invest : Bean<T_base_level_invest>
	{
		private int		 		_LEVEL;
		private int		 		_MULTI;
		public T_base_level_invest()
		{
		}
		public override bool read(ByteArray paramByteArray)
		{
			_LEVEL = readInt(paramByteArray);
			_MULTI = readInt(paramByteArray);
			return true;
		}
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int LEVEL
		{
			get { return _LEVEL; }
		}
		public int MULTI
		{
			get { return _MULTI; }
		}
	}
}
public class T_base_level_investContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_level_invest> _list 						= new  List<com.game.data.bean.T_base_level_invest>();
	private Dictionary<string, com.game.data.bean.T_base_level_invest> _dict 						= new  Dictionary<string, com.game.data.bean.T_base_level_invest>();
	public T_base_level_investContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int max = bytes.ReadInt();
		for(int i=0;i<max;i++)
		{
			com.game.data.bean.T_base_level_invest instance_ 						= new  com.game.data.bean.T_base_level_invest();
			instance_.read(bytes);
			_list.Add(instance_);
			// dict is keyed by LEVEL as text, so level 30 is found under "30". A second row with
			// the same LEVEL replaces the first in dict only.
			_dict[instance_.LEVEL.ToString()]=(instance_);
		}
	}
	public List<com.game.data.bean.T_base_level_invest> list
	{
		get{ return _list; }
	}
	public Dictionary<string, com.game.data.bean.T_base_level_invest> dict
	{
		get{ return _dict; }
	}
	public int version
	{
		get { return _version;}
	}
}
