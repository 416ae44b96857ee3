/*
 * Deserializes the shop table. T_base_shopContainer reads a version and a record count from the
 * ByteArray, then creates a T_base_shop for each record. Each read call consumes sixteen values in
 * declaration order: fifteen ints and one string, ITEM_ID, in the tenth slot. Records are exposed
 * as a list in stream order and as a dictionary whose keys are SHOP_ID rendered as decimal text.
 */
using System.Collections.Generic;

namespace com.game.data.bean{
	public class T_base_shop : Bean<T_base_shop>
	{
		
		private int _SHOP_ID;
		
		private int _PAGE;
		
		private int _PAGING;
		
		private int _POS;
		
		private int _TAG;
		
		private int _MONEY;
		
		private int _BIND_DIAMOND;
		
		private int _DIAMOND;
		
		private int _LIMIT_NUM;
		
		private string _ITEM_ID;
		
		private int _OPEN_LEVEL;
		
		private int _EXT_ITEM_ID;
		
		private int _NOTICE;
		
		private int _SAVE_TYPE;
		
		private int _OPEN_DAY;
		
		private int _GUANLIAN_ID;
		

		public T_base_shop(){
			
		}

		/// <summary>
		/// Field order here is the stored order. ITEM_ID is the only string read, so moving it or
		/// reading it as an int would misalign the six ints after it and every record after this
		/// one.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
		    _SHOP_ID = this.readInt (paramByteArray);
		    _PAGE = this.readInt (paramByteArray);
		    _PAGING = this.readInt (paramByteArray);
		    _POS = this.readInt (paramByteArray);
		    _TAG = this.readInt (paramByteArray);
		    _MONEY = this.readInt (paramByteArray);
		    _BIND_DIAMOND = this.readInt (paramByteArray);
		    _DIAMOND = this.readInt (paramByteArray);
		    _LIMIT_NUM = this.readInt (paramByteArray);
		    _ITEM_ID = this.readString (paramByteArray);
		    _OPEN_LEVEL = this.readInt (paramByteArray);
		    _EXT_ITEM_ID = this.readInt (paramByteArray);
		    _NOTICE = this.readInt (paramByteArray);
		    _SAVE_TYPE = this.readInt (paramByteArray);
		    _OPEN_DAY = this.readInt (paramByteArray);
		    _GUANLIAN_ID = this.readInt (paramByteArray);

		    return true;
		}
		

		public override bool write(ByteArray paramByteArray)
		{
		    return true;
		}
		

		
		public int SHOP_ID
		{
			get{
				return _SHOP_ID;
			}
		}
		
		public int PAGE
		{
			get{
				return _PAGE;
			}
		}
		
		public int PAGING
		{
			get{
				return _PAGING;
			}
		}
		
		public int POS
		{
			get{
				return _POS;
			}
		}
		
		public int TAG
		{
			get{
				return _TAG;
			}
		}
		
		public int MONEY
		{
			get{
				return _MONEY;
			}
		}
		
		public int BIND_DIAMOND
		{
			get{
				return _BIND_DIAMOND;
			}
		}
		
		public int DIAMOND
		{
			get{
				return _DIAMOND;
			}
		}
		
		public int LIMIT_NUM
		{
			get{
				return _LIMIT_NUM;
			}
		}
		
		public string ITEM_ID
		{
			get{
				return _ITEM_ID;
			}
		}
		
		public int OPEN_LEVEL
		{
			get{
				return _OPEN_LEVEL;
			}
		}
		
		public int EXT_ITEM_ID
		{
			get{
				return _EXT_ITEM_ID;
			}
		}
		
		public int NOTICE
		{
			get{
				return _NOTICE;
			}
		}
		
		public int SAVE_TYPE
		{
			get{
				return _SAVE_TYPE;
			}
		}
		
		public int OPEN_DAY
		{
			get{
				return _OPEN_DAY;
			}
		}
		
		public int GUANLIAN_ID
		{
			get{
				return _GUANLIAN_ID;
			}
		}
		
	}
}
public class T_base_shopContainer{
	private int _version;

	private List<com.game.data.bean.T_base_shop> _list = new List<com.game.data.bean.T_base_shop>();

	private Dictionary<string,com.game.data.bean.T_base_shop> _dict = new Dictionary<string,com.game.data.bean.T_base_shop>();

	/// <summary>
	/// Records are read back to back with no per-record length. One record that consumes too many
	/// or too few values corrupts every record that follows.
	/// </summary>
	public T_base_shopContainer(ByteArray bytes){
		_version = bytes.ReadInt();
		int len = bytes.ReadInt ();
		for(int i=0;i<len;i++){
			com.game.data.bean.T_base_shop info = new com.game.data.bean.T_base_shop ();
			info.read (bytes);
			_list.Add (info);
			// The key is the id as a string, so SHOP_ID 305 becomes "305". A duplicate id keeps
			// only the last record in the dictionary, while the list keeps all of them.
			_dict[info.SHOP_ID+""] = info;
			
		}
	}
	public List<com.game.data.bean.T_base_shop> list
	{
		get{
			return _list;
		}
	}
	public Dictionary<string,com.game.data.bean.T_base_shop> dict
	{
		get{
			return _dict;
		}
	}
	public int version
	{
		get{
			return _version;
		}
	}

}
