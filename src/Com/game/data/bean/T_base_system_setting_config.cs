namespace com.game.data.bean
{
	public class T_base_system_setting_config : Bean<T_base_system_setting_config>
	{
		private int _LEVEL;
		private int _REMOTEPLAYER_SHOW;
		private int _REMOTEPET_SHOW;
		private int _REMOTEPLAYER_NUM;
		private int _EFFECT_SHOW;
		private int _REMOTEPLAYER_EFFECT_SHOW;
		private int _EFFECT_LEVEL_SHOW;
		private int _BLOOM_EFFECT_SHOW;
		private int _SCENE_EFFECT_SHOW;
		private int _FOG_EFFECT_SHOW;
		/// <summary>
		/// The property below keeps this exact mixed-case spelling.
		/// </summary>
		private int _EFFECT_SHOW_NUm;

		public T_base_system_setting_config()
		{
		}

		public override bool read(ByteArray paramByteArray)
		{
			// All eleven fields are ints read back to back with no length or tag, so adding,
			// dropping or reordering a field shifts every later value and every row that follows.
			_LEVEL = readInt(paramByteArray);
			_REMOTEPLAYER_SHOW = readInt(paramByteArray);
			_REMOTEPET_SHOW = readInt(paramByteArray);
			_REMOTEPLAYER_NUM = readInt(paramByteArray);
			_EFFECT_SHOW = readInt(paramByteArray);
			_REMOTEPLAYER_EFFECT_SHOW = readInt(paramByteArray);
			_EFFECT_LEVEL_SHOW = readInt(paramByteArray);
			_BLOOM_EFFECT_SHOW = readInt(paramByteArray);
			_SCENE_EFFECT_SHOW = readInt(paramByteArray);
			_FOG_EFFECT_SHOW = readInt(paramByteArray);
			_EFFECT_SHOW_NUm = readInt(paramByteArray);
			return true;
		}

		public override bool write(ByteArray paramByteArray)
		{
			return true;
		}

		public int LEVEL
		{
		    get{ return _LEVEL; }
		}
		public int REMOTEPLAYER_SHOW
		{
		    get{ return _REMOTEPLAYER_SHOW; }
		}
		public int REMOTEPET_SHOW
		{
		    get{ return _REMOTEPET_SHOW; }
		}
		public int REMOTEPLAYER_NUM
		{
		    get{ return _REMOTEPLAYER_NUM; }
		}
		public int EFFECT_SHOW
		{
		    get{ return _EFFECT_SHOW; }
		}
		public int REMOTEPLAYER_EFFECT_SHOW
		{
		    get{ return _REMOTEPLAYER_EFFECT_SHOW; }
		}
		public int EFFECT_LEVEL_SHOW
		{
		    get{ return _EFFECT_LEVEL_SHOW; }
		}
		public int BLOOM_EFFECT_SHOW
		{
		    get{ return _BLOOM_EFFECT_SHOW; }
		}
		public int SCENE_EFFECT_SHOW
		{
		    get{ return _SCENE_EFFECT_SHOW; }
		}
		public int FOG_EFFECT_SHOW
		{
		    get{ return _FOG_EFFECT_SHOW; }
		}
		public int EFFECT_SHOW_NUm
		{
		    get{ return _EFFECT_SHOW_NUm; }
		}
	}
}
