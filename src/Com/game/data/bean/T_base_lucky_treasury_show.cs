/*
 * Decodes a table of rows into T_base_lucky_treasury_show objects, each row holding an id, a type,
 * an item string and a position. The container reads a version and row count, then reads each row
 * from the shared ByteArray and stores it in list and in dict.
 */
using System.Collections.Generic;
using com.game;
namespace  com.game.data.bean
{
	public class T_base_lucky_treasury_show : Bean<T_base_lucky_treasury_show>
	{
		private int		 		_LUCKY_TREASURY_ID;
		private int		 		_TYPE;
		private string		 		_ITEM_INFO;
		private int		 		_POSITION;
		public T_base_lucky_treasury_show()
		{
		}
		/// <summary>
		/// Reads int, int, string, int in that order. ITEM_INFO is kept as the raw string and is
		/// not parsed here.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
			_LUCKY_TREASURY_ID = readInt(paramByteArray);
			_TYPE = readInt(paramByteArray);
			_ITEM_INFO = readString(paramByteArray);
			_POSITION = readInt(paramByteArray);
			return true;
		}
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int LUCKY_TREASURY_ID
		{
			get { return _LUCKY_TREASURY_ID; }
		}
		public int TYPE
		{
			get { return _TYPE; }
		}
		public string ITEM_INFO
		{
			get { return _ITEM_INFO; }
		}
		public int POSITION
		{
			get { return _POSITION; }
		}
	}
}
public class T_base_lucky_treasury_showContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_lucky_treasury_show> _list 						= new  List<com.game.data.bean.T_base_lucky_treasury_show>();
	private Dictionary<string, com.game.data.bean.T_base_lucky_treasury_show> _dict 						= new  Dictionary<string, com.game.data.bean.T_base_lucky_treasury_show>();
	public T_base_lucky_treasury_showContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int max = bytes.ReadInt();
		for(int i=0;i<max;i++)
		{
			com.game.data.bean.T_base_lucky_treasury_show instance_ 						= new  com.game.data.bean.T_base_lucky_treasury_show();
			instance_.read(bytes);
			_list.Add(instance_);
			// Keyed by the text of LUCKY_TREASURY_ID. If several rows share an id, only the last
			// is reachable through dict, but list still has them all in file order.
			_dict[instance_.LUCKY_TREASURY_ID.ToString()]=(instance_);
		}
	}
	public List<com.game.data.bean.T_base_lucky_treasury_show> list
	{
		get{ return _list; }
	}
	public Dictionary<string, com.game.data.bean.T_base_lucky_treasury_show> dict
	{
		get{ return _dict; }
	}
	public int version
	{
		get { return _version;}
	}
}
