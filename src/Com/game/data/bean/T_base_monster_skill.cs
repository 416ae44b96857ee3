/*
 * Decodes monster skill rows. T_base_monster_skill.read takes four integers, a NAME string, four
 * more integers and two strings. T_base_monster_skillContainer reads a version and a count from
 * one ByteArray before decoding that many rows in sequence. Rows are kept in stream order in a
 * list and in a dictionary keyed by the int SKILL_ID.
 */
using System.Collections.Generic;
namespace com.game.data.bean
{
    public class T_base_monster_skill : Bean<T_base_monster_skill>
    {
        private int _SKILL_ID;
        /// <summary>
        /// Stored as read. Nothing here links it to another SKILL_ID row, so looking it up in the
        /// container's dict may miss.
        /// </summary>
        private int _BASE_SKILL_ID;
        private int _SKILL_LEVEL;
        private int _SKILL_TYPE;
        private string _NAME;
        private int _CX_TIME;
        private int _SKILL_CD;
        private int _ATK_RANGE;
        private int _SKILL_RANGE;
        /// <summary>
        /// Kept as the raw string read from the stream; no parsing happens here.
        /// </summary>
        private string _SKILL_EFFECT;
        private string _DESCRIPTION;
        
        public T_base_monster_skill()
        {

        }

        /// <summary>
        /// NAME sits fifth, between two runs of integers. Since each read advances the shared
        /// ByteArray, moving it would misread the four integers after it and every row that
        /// follows.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._SKILL_ID = this.readInt(paramByteArray);
            this._BASE_SKILL_ID = this.readInt(paramByteArray);
            this._SKILL_LEVEL = this.readInt(paramByteArray);
            this._SKILL_TYPE = this.readInt(paramByteArray);
            this._NAME = this.readString(paramByteArray);
            this._CX_TIME = this.readInt(paramByteArray);
            this._SKILL_CD = this.readInt(paramByteArray);
            this._ATK_RANGE = this.readInt(paramByteArray);
            this._SKILL_RANGE = this.readInt(paramByteArray);
            this._SKILL_EFFECT = this.readString(paramByteArray);
            this._DESCRIPTION = this.readString(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int SKILL_ID
        {
            get { return _SKILL_ID; }
        }

        public int BASE_SKILL_ID
        {
            get { return _BASE_SKILL_ID; }
        }

        public int SKILL_LEVEL
        {
            get { return _SKILL_LEVEL; }
        }

        public int SKILL_TYPE
        {
            get { return _SKILL_TYPE; }
        }

        public string NAME
        {
            get { return _NAME; }
        }

        public int CX_TIME
        {
            get { return _CX_TIME; }
        }

        public int SKILL_CD
        {
            get { return _SKILL_CD; }
        }

        public int ATK_RANGE
        {
            get { return _ATK_RANGE; }
        }

        public int SKILL_RANGE
        {
            get { return _SKILL_RANGE; }
        }

        public string SKILL_EFFECT
        {
            get { return _SKILL_EFFECT; }
        }

        public string DESCRIPTION
        {
            get { return _DESCRIPTION; }
        }
    }
}

public class T_base_monster_skillContainer
{
    private int _version;
    private List<com.game.data.bean.T_base_monster_skill> _list = new List<com.game.data.bean.T_base_monster_skill>();
    /// <summary>
    /// Unlike the monster table, this dictionary takes the int SKILL_ID directly. A repeated id
    /// keeps the last row, while the list keeps every row.
    /// </summary>
    private Dictionary<int, com.game.data.bean.T_base_monster_skill> _dict = new Dictionary<int, com.game.data.bean.T_base_monster_skill>();

    public T_base_monster_skillContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i = 0;i < len; i++)
        {
            com.game.data.bean.T_base_monster_skill tmp = new com.game.data.bean.T_base_monster_skill();
            tmp.read(bytes);
			this._list.Add(tmp);
            this._dict[tmp.SKILL_ID] = tmp;
        }
    }
    
    public List<com.game.data.bean.T_base_monster_skill> list
    {
		get{ return _list;}
    }

    public Dictionary<int, com.game.data.bean.T_base_monster_skill> dict
    {
		// Returns the live dictionary. Its indexer throws on a missing id, so use TryGetValue or
		// ContainsKey when a skill may be absent.
		get{ return _dict;}
    }

    public int version
    {
        get { return _version; }
    }
}
