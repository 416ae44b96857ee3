namespace com.game.data.bean
{
	/// <summary>
	/// Weapon strengthening effect row, mapping a string ID to a particle name.
	/// </summary>
	public class T_base_strong_wpn_eff : Bean<T_base_strong_wpn_eff>
	{
		private string _ID;
		private string _PARTICLE;

		public T_base_strong_wpn_eff()
		{
		}

		public override bool read(ByteArray paramByteArray)
		{
			_ID = readString(paramByteArray);
			_PARTICLE = readString(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}

		public string ID
		{
		    get{ return _ID; }
		}
		public string PARTICLE
		{
		    get{ return _PARTICLE; }
		}
	}
}
