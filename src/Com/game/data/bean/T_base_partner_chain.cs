namespace com.game.data.bean
{
	/// <summary>
	/// Rows have no ID field, so any grouping or lookup of these rows has to go by their fields or
	/// their position.
	/// </summary>
	public class T_base_partner_chain : Bean<T_base_partner_chain>
	{
		/// <summary>
		/// 所需伙伴等级需求
		/// </summary>
		private int _LEVEL;
		/// <summary>
		/// 所需技能等级
		/// </summary>
		private int _SKILL_LEVEL;
		/// <summary>
		/// 所需技能个数
		/// </summary>
		private int _SKILL_NUM;
		/// <summary>
		/// 额外属性奖励
		/// </summary>
		private string _PRO;

		public T_base_partner_chain()
		{
		}

		/// <summary>
		/// Field order must match the table layout: three ints, then the attribute string.
		/// </summary>
		public override bool read (ByteArray paramByteArray)
		{			
			_LEVEL= readInt(paramByteArray);
			_SKILL_LEVEL= readInt(paramByteArray);
			_SKILL_NUM= readInt(paramByteArray);
			_PRO= readString(paramByteArray);

			return true;
		}	
		
		public override bool write (ByteArray paramByteArray)
		{
			return true;
		}

		/// <summary>
		/// 所需伙伴等级需求
		/// </summary>
		public int LEVEL { 
			get {
				return _LEVEL;
			}
		}
	
		/// <summary>
		/// 所需技能等级
		/// </summary>
		public int SKILL_LEVEL { 
			get {
				return _SKILL_LEVEL;
			}
		}
	
		/// <summary>
		/// 所需技能个数
		/// </summary>
		public int SKILL_NUM { 
			get {
				return _SKILL_NUM;
			}
		}
	
		/// <summary>
		/// 额外属性奖励
		/// </summary>
		public string PRO { 
			get {
				return _PRO;
			}
		}
	
	}
}
