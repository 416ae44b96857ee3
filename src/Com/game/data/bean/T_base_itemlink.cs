/*
 * Reads a table of id/link-text pairs. The container takes a version and a count from the
 * ByteArray, then has T_base_itemlink.read consume one int and one string per record in stream
 * order.
 */
using System.Collections.Generic;
using com.game;
namespace  com.game.data.bean
{
	public class T_base_itemlink : Bean<T_base_itemlink>
	{
		private int		 		_ID;
		private string		 		_LINK;
		public T_base_itemlink()
		{
		}
		public override bool read(ByteArray paramByteArray)
		{
			_ID = readInt(paramByteArray);
			_LINK = readString(paramByteArray);
			return true;
		}
		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}
		public int ID
		{
			get { return _ID; }
		}
		public string LINK
		{
			get { return _LINK; }
		}
	}
}
public class T_base_itemlinkContainer
{
	private int _version;
	private List<com.game.data.bean.T_base_itemlink> _list 						= new  List<com.game.data.bean.T_base_itemlink>();
	private Dictionary<int, com.game.data.bean.T_base_itemlink> _Dic 						= new  Dictionary<int, com.game.data.bean.T_base_itemlink>();
	public T_base_itemlinkContainer(ByteArray bytes)
	{
		_version = bytes.ReadInt();
		int max = bytes.ReadInt();
		for(int i=0;i<max;i++)
		{
			com.game.data.bean.T_base_itemlink instance_ 						= new  com.game.data.bean.T_base_itemlink();
			instance_.read(bytes);
			_list.Add(instance_);
			// Keyed by the int ID itself, not its string form. The indexer lets a duplicate ID
			// replace the earlier entry, while list still holds every record in file order.
			_Dic[instance_.ID]=(instance_);
		}
	}
	public List<com.game.data.bean.T_base_itemlink> list
	{
		get{ return _list; }
	}
	public Dictionary<int, com.game.data.bean.T_base_itemlink> Dic
	{
		get{ return _Dic; }
	}
	public int version
	{
		get { return _version;}
	}
}
