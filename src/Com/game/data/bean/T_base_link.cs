/*
 * Reads link rows from a ByteArray into T_base_link objects: each row is an int id followed by
 * name, link text, an int type and a description. T_base_linkContainer collects these objects
 * after reading a version and a row count.
 */
using System.Collections.Generic;
using com.game;
namespace  com.game.data.bean
{
	public class T_base_link : Bean<T_base_link>
	{
		private int		 		_LINL_ID;
		private string		 		_NAME;
		private string		 		_LINK;
		private int		 		_TYPE;
		private string		 		_DES;
		public T_base_link()
		{
		}
		public override bool read(ByteArray paramByteArray)
		{
			_LINL_ID = readInt(paramByteArray);
			_NAME = readString(paramByteArray);
			_LINK = readString(paramByteArray);
			_TYPE = readInt(paramByteArray);
			_DES = readString(paramByteArray);
			return true;
		}
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int LINL_ID
		{
			get { return _LINL_ID; }
		}
		public string NAME
		{
			get { return _NAME; }
		}
		public string LINK
		{
			get { return _LINK; }
		}
		public int TYPE
		{
			get { return _TYPE; }
		}
		public string DES
		{
			get { return _DES; }
		}
	}
}
public class T_base_linkContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_link> _list 						= new  List<com.game.data.bean.T_base_link>();
	private Dictionary<int, com.game.data.bean.T_base_link> _Dic 						= new  Dictionary<int, com.game.data.bean.T_base_link>();
	public T_base_linkContainer(ByteArray bytes)
	{
		// Version comes first, then the count. Both are read with the ByteArray's own ReadInt,
		// while row fields go through the Bean helpers inside read.
		_version = bytes.ReadInt();
		int max = bytes.ReadInt();
		for(int i=0;i<max;i++)
		{
			com.game.data.bean.T_base_link instance_ 						= new  com.game.data.bean.T_base_link();
			instance_.read(bytes);
			_list.Add(instance_);
			// Unlike the indexer used by most containers here, Add throws ArgumentException when
			// LINL_ID repeats. Every row in the data must therefore carry a distinct LINL_ID, or
			// loading the whole table fails.
			_Dic.Add(instance_.LINL_ID, instance_); 
		}
	}
	public List<com.game.data.bean.T_base_link> list
	{
		get{ return _list; }
	}
	public Dictionary<int, com.game.data.bean.T_base_link> Dic
	{
		get{ return _Dic; }
	}
	public int version
	{
		get { return _version;}
	}
}
