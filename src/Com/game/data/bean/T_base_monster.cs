/*
 * Decodes monster stat rows. T_base_monster.read takes MONSTER_ID, the NAME string and twenty-four
 * further integers in a fixed order. T_base_monsterContainer reads a version and a row count from
 * one ByteArray before decoding that many rows back to back. Rows are stored in a list in stream
 * order and in a dictionary keyed by MONSTER_ID as a decimal string, so lookups need the id's
 * text.
 */
using System.Collections.Generic;
namespace com.game.data.bean
{
    public class T_base_monster : Bean<T_base_monster>
    {
        private int _MONSTER_ID;
        private string _NAME;
        private int _LEVEL;
        private int _DROP_EXP;
        private int _HP;
        private int _MP;
        private int _ATK;
        private int _M_ATK;
        private int _DEF;
        private int _M_DEF;
        /// <summary>
        /// All stats, rates included, are held as ints exactly as read; no scaling is applied here.
        /// </summary>
        private int _ATK_RATE;  
        private int _MISS_RATE;
        private int _MATK_RATE;
        private int _MMISS_RATE;
        private int _ATKCDTM;
        private int _ATKRANGE;
        private int _EXATK;
        private int _EXDMG;
        private int _MOVER;
        private int _BEAT_BACK;
        private int _ACTION_INTERVAL;
        private int _WALK_RANGE;
        private int _CHASE_RANGE;
        private int _HP_RESUME;
        private int _JJ_ATK;
        private int _JJ_DEF;
        
        public T_base_monster()
        {

        }

        /// <summary>
        /// Makes twenty-six reads in a row; NAME is the only string and sits second. Each readInt
        /// advances the shared ByteArray, so a missing or extra read here shifts every later stat
        /// into the wrong field and misaligns every monster that follows.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._MONSTER_ID = this.readInt(paramByteArray);
            this._NAME = this.readString(paramByteArray);
            this._LEVEL = this.readInt(paramByteArray);
            this._DROP_EXP = this.readInt(paramByteArray);
            // The stat block runs from here to JJ_DEF in the same order as the field declarations
            // above. Keeping the two lists aligned makes a missed field easy to spot.
            this._HP = this.readInt(paramByteArray);
            this._MP = this.readInt(paramByteArray);
            this._ATK = this.readInt(paramByteArray);
            this._M_ATK = this.readInt(paramByteArray);
            this._DEF = this.readInt(paramByteArray);
            this._M_DEF = this.readInt(paramByteArray);
            this._ATK_RATE = this.readInt(paramByteArray);
            this._MISS_RATE = this.readInt(paramByteArray);
            this._MATK_RATE = this.readInt(paramByteArray);
            this._MMISS_RATE = this.readInt(paramByteArray);
            this._ATKCDTM = this.readInt(paramByteArray);
            this._ATKRANGE = this.readInt(paramByteArray);
            this._EXATK = this.readInt(paramByteArray);
            this._EXDMG = this.readInt(paramByteArray);
            this._MOVER = this.readInt(paramByteArray);
            this._BEAT_BACK = this.readInt(paramByteArray);
            this._ACTION_INTERVAL = this.readInt(paramByteArray);
            this._WALK_RANGE = this.readInt(paramByteArray);
            this._CHASE_RANGE = this.readInt(paramByteArray);
            this._HP_RESUME = this.readInt(paramByteArray);
            this._JJ_ATK = this.readInt(paramByteArray);
            this._JJ_DEF = this.readInt(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int MONSTER_ID
        {
            get { return _MONSTER_ID; }
        }

        public string NAME
        {
            get { return _NAME; }
        }

        public int LEVEL
        {
            get { return _LEVEL; }
        }

        public int DROP_EXP
        {
            get { return _DROP_EXP; }
        }

        public int HP
        {
            get { return _HP; }
        }

        public int MP
        {
            get { return _MP; }
        }

        public int ATK
        {
            get { return _ATK; }
        }

        public int M_ATK
        {
            get { return _M_ATK; }
        }

        public int DEF
        {
            get { return _DEF; }
        }

        public int M_DEF
        {
            get { return _M_DEF; }
        }

        public int ATK_RATE
        {
            get { return _ATK_RATE; }
        }

        public int MISS_RATE
        {
            get { return _MISS_RATE; }
        }

        public int MATK_RATE
        {
            get { return _MATK_RATE; }
        }

        public int MMISS_RATE
        {
            get { return _MMISS_RATE; }
        }

        public int ATKCDTM
        {
            get { return _ATKCDTM; }
        }

        public int ATKRANGE
        {
            get { return _ATKRANGE; }
        }

        public int EXATK
        {
            get { return _EXATK; }
        }

        public int EXDMG
        {
            get { return _EXDMG; }
        }

        public int MOVER
        {
            get { return _MOVER; }
        }

        public int BEAT_BACK
        {
            get { return _BEAT_BACK; }
        }

        public int ACTION_INTERVAL
        {
            get { return _ACTION_INTERVAL; }
        }

        public int WALK_RANGE
        {
            get { return _WALK_RANGE; }
        }

        public int CHASE_RANGE
        {
            get { return _CHASE_RANGE; }
        }

        public int HP_RESUME
        {
            get { return _HP_RESUME; }
        }

        public int JJ_ATK
        {
            get { return _JJ_ATK; }
        }

        public int JJ_DEF
        {
            get { return _JJ_DEF; }
        }
    }
}

public class T_base_monsterContainer
{
    private int _version;
    private List<com.game.data.bean.T_base_monster> _list = new List<com.game.data.bean.T_base_monster>();
    /// <summary>
    /// Uses string keys: monster 10001 is found under "10001", and passing an int will not compile
    /// against this dictionary.
    /// </summary>
    private Dictionary<string, com.game.data.bean.T_base_monster> _dict = new Dictionary<string, com.game.data.bean.T_base_monster>();

    public T_base_monsterContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        // A count of zero or less leaves both collections empty. If the stream holds monsters 1,
        // 2, 1, the list has three rows while the dictionary has two keys, and "1" points at the
        // third row.
        for(int i = 0;i < len; i++)
        {
            com.game.data.bean.T_base_monster tmp = new com.game.data.bean.T_base_monster();
            tmp.read(bytes);
			this._list.Add(tmp);
            // Uses indexer assignment, so a duplicate MONSTER_ID replaces the earlier entry rather
            // than throwing.
            this._dict[tmp.MONSTER_ID.ToString()] = tmp;
        }
    }
    
    public List<com.game.data.bean.T_base_monster> list
    {
		get{ return _list;}
    }

    /// <summary>
    /// Hands out the live dictionary, so an entry added or removed through it changes what every
    /// other caller sees.
    /// </summary>
    public Dictionary<string, com.game.data.bean.T_base_monster> dict
    {
		get{ return _dict;}
    }

    public int version
    {
        get { return _version; }
    }
}
