/*
 * Loads the scene-skill table from a ByteArray. The container reads a version and a record count,
 * then has each T_base_scene_skill read its own seven fields in sequence from the same stream.
 * Records are kept in a list in stream order and in a dictionary keyed by SCENE_SKILL_ID as a
 * decimal string, so lookups use keys such as "1001", not the int.
 */
using System.Collections.Generic;

namespace com.game.data.bean{
	public class T_base_scene_skill : Bean<T_base_scene_skill>
	{
		
		private int _SCENE_SKILL_ID;
		
		private int _TYPE;
		
		private string _SKILL_DATA;
		
		private string _DESCRIPTION;
		
		private string _BUFFER_ID;
		
		private int _UI_EFFECT;
		
		private int _UI_EFFECT_TIME;
		

		public T_base_scene_skill(){
			
		}

		/// <summary>
		/// Reads two ints, three strings, then two more ints, in this exact order. The layout is
		/// positional, so reordering these lines or adding a field shifts every later value and
		/// every later record in the container.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
		    _SCENE_SKILL_ID = this.readInt (paramByteArray);
		    _TYPE = this.readInt (paramByteArray);
		    _SKILL_DATA = this.readString (paramByteArray);
		    _DESCRIPTION = this.readString (paramByteArray);
		    _BUFFER_ID = this.readString (paramByteArray);
		    _UI_EFFECT = this.readInt (paramByteArray);
		    _UI_EFFECT_TIME = this.readInt (paramByteArray);

		    return true;
		}
		

		public override bool write(ByteArray paramByteArray)
		{
		    return true;
		}
		

		
		public int SCENE_SKILL_ID
		{
			get{
				return _SCENE_SKILL_ID;
			}
		}
		
		public int TYPE
		{
			get{
				return _TYPE;
			}
		}
		
		public string SKILL_DATA
		{
			get{
				return _SKILL_DATA;
			}
		}
		
		public string DESCRIPTION
		{
			get{
				return _DESCRIPTION;
			}
		}
		
		public string BUFFER_ID
		{
			get{
				return _BUFFER_ID;
			}
		}
		
		public int UI_EFFECT
		{
			get{
				return _UI_EFFECT;
			}
		}
		
		public int UI_EFFECT_TIME
		{
			get{
				return _UI_EFFECT_TIME;
			}
		}
		
	}
}
public class T_base_scene_skillContainer{
	private int _version;

	private List<com.game.data.bean.T_base_scene_skill> _list = new List<com.game.data.bean.T_base_scene_skill>();

	private Dictionary<string,com.game.data.bean.T_base_scene_skill> _dict = new Dictionary<string,com.game.data.bean.T_base_scene_skill>();

	/// <summary>
	/// The stream must sit at the table header, version first, then count. Records follow back to
	/// back with no per-record length, and a count of zero or below leaves both collections empty.
	/// </summary>
	public T_base_scene_skillContainer(ByteArray bytes){
		_version = bytes.ReadInt();
		int len = bytes.ReadInt ();
		for(int i=0;i<len;i++){
			com.game.data.bean.T_base_scene_skill info = new com.game.data.bean.T_base_scene_skill ();
			info.read (bytes);
			_list.Add (info);
			// Indexer assignment rather than Add means a repeated id replaces the earlier
			// dictionary entry instead of throwing. The list still keeps both records.
			_dict[info.SCENE_SKILL_ID+""] = info;
			
		}
	}
	public List<com.game.data.bean.T_base_scene_skill> list
	{
		get{
			return _list;
		}
	}
	public Dictionary<string,com.game.data.bean.T_base_scene_skill> dict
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
