/*
 * Loads per-skill damage trigger rows, each made of seven ints: an id, a damage type and five
 * numbered parameters. The container reads a version and a count, has each row read itself from
 * the shared stream, and indexes rows by BASESKILLID in the dictionary exposed as dic.
 * GetSkillDmgTrigger wraps that dictionary so a missing id yields null instead of the
 * KeyNotFoundException a direct indexer lookup would throw.
 */
using System.Collections.Generic;

namespace com.game.data.bean{
	public class T_base_skill_damagetrigger : Bean<T_base_skill_damagetrigger>
	{
		
		private int _BASESKILLID;
		
		private int _SKILLDAMAGETYPE;
		
		private int _DMGPARAM1;
		
		private int _DMGPARAM2;
		
		private int _DMGPARAM3;
		
		private int _DMGPARAM4;
		
		private int _DMGPARAM5;
		

		public T_base_skill_damagetrigger(){
			
		}

		/// <summary>
		/// Reads the seven ints in declaration order. The parameter columns are positional, so
		/// DMGPARAM1 is always the third int of the row and DMGPARAM5 the seventh.
		/// </summary>
		public override bool read(ByteArray paramByteArray)
		{
		    _BASESKILLID = this.readInt (paramByteArray);
		    _SKILLDAMAGETYPE = this.readInt (paramByteArray);
		    _DMGPARAM1 = this.readInt (paramByteArray);
		    _DMGPARAM2 = this.readInt (paramByteArray);
		    _DMGPARAM3 = this.readInt (paramByteArray);
		    _DMGPARAM4 = this.readInt (paramByteArray);
		    _DMGPARAM5 = this.readInt (paramByteArray);

		    return true;
		}
		

		public override bool write(ByteArray paramByteArray)
		{
		    return true;
		}
		

		
		public int BASESKILLID
		{
			get{
				return _BASESKILLID;
			}
		}
		
		public int SKILLDAMAGETYPE
		{
			get{
				return _SKILLDAMAGETYPE;
			}
		}
		
		public int DMGPARAM1
		{
			get{
				return _DMGPARAM1;
			}
		}
		
		public int DMGPARAM2
		{
			get{
				return _DMGPARAM2;
			}
		}
		
		public int DMGPARAM3
		{
			get{
				return _DMGPARAM3;
			}
		}
		
		public int DMGPARAM4
		{
			get{
				return _DMGPARAM4;
			}
		}
		
		public int DMGPARAM5
		{
			get{
				return _DMGPARAM5;
			}
		}
		
	}
}
public class T_base_skill_damagetriggerContainer{
	private int _version;

	private List<com.game.data.bean.T_base_skill_damagetrigger> _list = new List<com.game.data.bean.T_base_skill_damagetrigger>();

	private Dictionary<int,com.game.data.bean.T_base_skill_damagetrigger> _dic = new Dictionary<int,com.game.data.bean.T_base_skill_damagetrigger>();

	public T_base_skill_damagetriggerContainer(ByteArray bytes){
		_version = bytes.ReadInt();
		int len = bytes.ReadInt ();
		for(int i=0;i<len;i++){
			com.game.data.bean.T_base_skill_damagetrigger info = new com.game.data.bean.T_base_skill_damagetrigger ();
			info.read (bytes);
			_list.Add (info);
			// A repeated BASESKILLID replaces the earlier dictionary entry, while both rows remain
			// in the list.
			_dic[info.BASESKILLID] = info;
			
		}
	}
	public List<com.game.data.bean.T_base_skill_damagetrigger> list
	{
		get{
			return _list;
		}
	}
	public Dictionary<int,com.game.data.bean.T_base_skill_damagetrigger> dic
	{
		get{
			return _dic;
		}
	}
	
	/// <summary>
	/// Checks ContainsKey before indexing. For example, id 500 with no row returns null, so callers
	/// must handle a null result.
	/// </summary>
	public com.game.data.bean.T_base_skill_damagetrigger GetSkillDmgTrigger(int id)
	{
		if (dic.ContainsKey(id))
		{
			return dic[id];
		}
		return null;
	}

	public int version
	{
		get{
			return _version;
		}
	}

}
