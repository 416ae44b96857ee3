
/*
 * Defines the star ability record, which reads an int ID followed by seven strings from a
 * ByteArray in declaration order and exposes them as read-only properties. Unlike the other
 * records in this set, no container class is declared alongside it.
 */
namespace com.game.data.bean{
	public class T_base_starability : Bean<T_base_starability>
	{
		
		private int _ID;
		
		private string _NAME;
		
		private string _STYLE;
		
		private string _COST_ITEM;
		
		private string _SKILL;
		
		private string _EXP_ITEM;
		
		private string _UP_PRO;
		
		private string _SHOW_ICON;
		

		public T_base_starability(){
			
		}

		/// <summary>
		/// COST_ITEM, SKILL, EXP_ITEM and UP_PRO are kept as unparsed strings. The read order must
		/// match the stored columns, because each call continues from where the previous one left
		/// the stream.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
		    _ID = this.readInt (paramByteArray);
		    _NAME = this.readString (paramByteArray);
		    _STYLE = this.readString (paramByteArray);
		    _COST_ITEM = this.readString (paramByteArray);
		    _SKILL = this.readString (paramByteArray);
		    _EXP_ITEM = this.readString (paramByteArray);
		    _UP_PRO = this.readString (paramByteArray);
		    _SHOW_ICON = this.readString (paramByteArray);

		    return true;
		}
		

		public override bool write(ByteArray paramByteArray)
		{
		    return true;
		}
		

		
		public int ID
		{
			get{
				return _ID;
			}
		}
		
		public string NAME
		{
			get{
				return _NAME;
			}
		}
		
		public string STYLE
		{
			get{
				return _STYLE;
			}
		}
		
		public string COST_ITEM
		{
			get{
				return _COST_ITEM;
			}
		}
		
		public string SKILL
		{
			get{
				return _SKILL;
			}
		}
		
		public string EXP_ITEM
		{
			get{
				return _EXP_ITEM;
			}
		}
		
		public string UP_PRO
		{
			get{
				return _UP_PRO;
			}
		}
		
		public string SHOW_ICON
		{
			get{
				return _SHOW_ICON;
			}
		}
		
	}
}
