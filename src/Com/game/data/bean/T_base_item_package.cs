/*
 * Decodes one table of package records from a ByteArray and indexes them by id.
 * T_base_item_package.read pulls six fields from the shared stream position in a fixed int/string
 * order. T_base_item_packageContainer drives it: it reads a version and a record count, then calls
 * read once per record on the same ByteArray, so each record starts where the previous one ended.
 */
using System.Collections.Generic;
using com.game;
namespace  com.game.data.bean
{
	public class T_base_item_package : Bean<T_base_item_package>
	{
		private int		 		_PACKAGE_ID;
		private string		 		_ITEM_INFO;
		private string		 		_RATE_LIST;
		private int		 		_TYPE;
		private int		 		_MAX_NUM;
		private int		 		_DIAMOND;
		public T_base_item_package()
		{
		}
		/// <summary>
		/// Field order here must match the byte layout exactly, because a swapped or missing field
		/// shifts every later record in the stream. The method reports success whatever it reads.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_PACKAGE_ID = readInt(paramByteArray);
			_ITEM_INFO = readString(paramByteArray);
			_RATE_LIST = readString(paramByteArray);
			_TYPE = readInt(paramByteArray);
			_MAX_NUM = readInt(paramByteArray);
			_DIAMOND = readInt(paramByteArray);
			return true;
		}
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int PACKAGE_ID
		{
			get { return _PACKAGE_ID; }
		}
		public string ITEM_INFO
		{
			get { return _ITEM_INFO; }
		}
		public string RATE_LIST
		{
			get { return _RATE_LIST; }
		}
		public int TYPE
		{
			get { return _TYPE; }
		}
		public int MAX_NUM
		{
			get { return _MAX_NUM; }
		}
		public int DIAMOND
		{
			get { return _DIAMOND; }
		}
	}
}
public class T_base_item_packageContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_item_package> _list 						= new  List<com.game.data.bean.T_base_item_package>();
	private Dictionary<string, com.game.data.bean.T_base_item_package> _dict 						= new  Dictionary<string, com.game.data.bean.T_base_item_package>();
	public T_base_item_packageContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int max = bytes.ReadInt();
		for(int i=0;i<max;i++)
		{
			com.game.data.bean.T_base_item_package instance_ 						= new  com.game.data.bean.T_base_item_package();
			instance_.read(bytes);
			_list.Add(instance_);
			// Keys are the decimal text of PACKAGE_ID, so 42 is stored under "42". A repeated id
			// overwrites the earlier dict entry, while list keeps both records.
			_dict[instance_.PACKAGE_ID.ToString()]=(instance_);
		}
	}
	public List<com.game.data.bean.T_base_item_package> list
	{
		get{ return _list; }
	}
	public Dictionary<string, com.game.data.bean.T_base_item_package> dict
	{
		get{ return _dict; }
	}
	public int version
	{
		get { return _version;}
	}
}
