/*
 * Loads rows of four ints and two strings into T_base_lhjf objects. The container reads a version
 * and a count, then reads each row in order from the shared ByteArray, appending it to list and
 * registering it in Dic.
 */
using System.Collections.Generic;
using com.game;
namespace  com.game.data.bean
{
	public class T_base_lhjf : Bean<T_base_lhjf>
	{
		private int		 		_lhjf_ID;
		private int		 		_TYPE;
		private int		 		_MAP_ID;
		private int		 		_VALUE;
		private string		 		_DETAIL;
		private string		 		_DES;
		public T_base_lhjf()
		{
		}
		public override bool read(ByteArray paramByteArray)
		{
			_lhjf_ID = readInt(paramByteArray);
			_TYPE = readInt(paramByteArray);
			_MAP_ID = readInt(paramByteArray);
			_VALUE = readInt(paramByteArray);
			_DETAIL = readString(paramByteArray);
			_DES = readString(paramByteArray);
			return true;
		}
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int lhjf_ID
		{
			get { return _lhjf_ID; }
		}
		public int TYPE
		{
			get { return _TYPE; }
		}
		public int MAP_ID
		{
			get { return _MAP_ID; }
		}
		public int VALUE
		{
			get { return _VALUE; }
		}
		public string DETAIL
		{
			get { return _DETAIL; }
		}
		public string DES
		{
			get { return _DES; }
		}
	}
}
public class T_base_lhjfContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_lhjf> _list 						= new  List<com.game.data.bean.T_base_lhjf>();
	private Dictionary<int, com.game.data.bean.T_base_lhjf> _Dic 						= new  Dictionary<int, com.game.data.bean.T_base_lhjf>();
	public T_base_lhjfContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int max = bytes.ReadInt();
		for(int i=0;i<max;i++)
		{
			com.game.data.bean.T_base_lhjf instance_ 						= new  com.game.data.bean.T_base_lhjf();
			instance_.read(bytes);
			_list.Add(instance_);
			// Dic is keyed by MAP_ID rather than lhjf_ID. Add throws ArgumentException on a
			// repeated key, so two rows for the same map abort the constructor partway, with the
			// stream left mid-table. Each MAP_ID must therefore appear once, and lookups go by
			// map.
			_Dic.Add(instance_.MAP_ID, instance_); 
		}
	}
	public List<com.game.data.bean.T_base_lhjf> list
	{
		get{ return _list; }
	}
	public Dictionary<int, com.game.data.bean.T_base_lhjf> Dic
	{
		get{ return _Dic; }
	}
	public int version
	{
		get { return _version;}
	}
}
