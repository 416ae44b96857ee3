/*
 * Parses a versioned table of scene monster rows from a ByteArray. Each row carries 34 fields: 21
 * ints and 13 strings. The rows are kept in read order and in a dictionary keyed by
 * SCENE_MONSTER_ID as text. The container reads the version and row count first. Each
 * T_base_scene_monster then reads all its fields in one fixed sequence from the shared stream.
 * None of the string fields are parsed here, so positions, rewards and times reach callers exactly
 * as read.
 */
namespace com.game.data.bean
{
    public class T_base_scene_monster : Bean<T_base_scene_monster>
    {
        /// <summary>
        /// SCENE_MONSTER_ID identifies the row and becomes the dict key. MONSTER_ID is a separate
        /// column, and nothing here stops several rows from sharing one MONSTER_ID.
        /// </summary>
        private int _SCENE_MONSTER_ID;
        private int _MONSTER_ID;
        private string _MUTATION_MONSTER;
        private string _MUTATION_DROP;
        private int _SCENE_TYPE;
        private int _SCENE_ID;
        private int _WORLD_LEVEL;
        private int _CAMP;
        private int _TYPE;
        private int _FLOOR;
        private int _MONS_SEQ;
        private int _POINT;
        private string _NAME;
        private int _STYLE;
        private string _SHOW_EXT;
        private int _RELIVE_TIME;
        private int _MONSTER_TYPE;
        private int _AUTO_ATK;
        private string _BASE_REWARD_INFO;
        private string _TASK_REWARD_INFO;
        private int _ITEM_DROP_ID;
        private int _IS_DROP_DESC;
        /// <summary>
        /// POS_ARR and POS are both strings, and NUM is a separate int read right after them.
        /// Nothing here checks that NUM agrees with how many positions those strings hold.
        /// </summary>
        private string _POS_ARR;
        private string _POS;
        private int _NUM;
        private string _SKILL_DATA;
        private int _HPBAR;
        private string _BOSS_HEAD;
        private string _BOSS_INSTT;
        private int _BOSS_LUCK_DROP;
        private int _BOSS_SHOW_TYPE;
        /// <summary>
        /// REFRESH_TIME is a string, while RELIVE_TIME and PREPARE_TIME are ints. Only the latter
        /// two can be used as numbers without parsing.
        /// </summary>
        private string _REFRESH_TIME;
        private string _BOSS_STORY;
        private int _PREPARE_TIME;
        public T_base_scene_monster()
        {

        }

        /// <summary>
        /// Reads the 34 fields in declaration order, with strings and ints mixed irregularly. For
        /// example, MUTATION_MONSTER and MUTATION_DROP come third and fourth, and NAME comes
        /// thirteenth. A single misplaced line shifts every later field and every later row.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            _SCENE_MONSTER_ID = readInt(paramByteArray);
            _MONSTER_ID = readInt(paramByteArray);
            _MUTATION_MONSTER = readString(paramByteArray);
            _MUTATION_DROP = readString(paramByteArray);
            _SCENE_TYPE = readInt(paramByteArray);
            _SCENE_ID = readInt(paramByteArray);
            _WORLD_LEVEL = readInt(paramByteArray);
            _CAMP = readInt(paramByteArray);
            _TYPE = readInt(paramByteArray);
            _FLOOR = readInt(paramByteArray);
            _MONS_SEQ = readInt(paramByteArray);
            _POINT = readInt(paramByteArray);
            _NAME = readString(paramByteArray);
            _STYLE = readInt(paramByteArray);
            _SHOW_EXT = readString(paramByteArray);
            _RELIVE_TIME = readInt(paramByteArray);
            _MONSTER_TYPE = readInt(paramByteArray);
            _AUTO_ATK = readInt(paramByteArray);
            _BASE_REWARD_INFO = readString(paramByteArray);
            _TASK_REWARD_INFO = readString(paramByteArray);
            _ITEM_DROP_ID = readInt(paramByteArray);
            // IS_DROP_DESC is read as a plain int; nothing here restricts it to 0 or 1.
            _IS_DROP_DESC = readInt(paramByteArray);
            _POS_ARR = readString(paramByteArray);
            _POS = readString(paramByteArray);
            _NUM = readInt(paramByteArray);
            _SKILL_DATA = readString(paramByteArray);
            _HPBAR = readInt(paramByteArray);
            // From here the boss columns run string, string, int, int, string, string, int. They
            // are read for every row, not only boss rows, so every row in the stream must carry
            // them.
            _BOSS_HEAD = readString(paramByteArray);
            _BOSS_INSTT = readString(paramByteArray);
            _BOSS_LUCK_DROP = readInt(paramByteArray);
            _BOSS_SHOW_TYPE = readInt(paramByteArray);
            _REFRESH_TIME = readString(paramByteArray);
            _BOSS_STORY = readString(paramByteArray);
            // PREPARE_TIME is the last field, so after this read the stream sits at the start of
            // the next row or past the table.
            _PREPARE_TIME = readInt(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int SCENE_MONSTER_ID
        {
            get { return _SCENE_MONSTER_ID; }
        }

        public int MONSTER_ID
        {
            get { return _MONSTER_ID; }
        }

        public string MUTATION_MONSTER
        {
            get { return _MUTATION_MONSTER; }
        }

        public string MUTATION_DROP
        {
            get { return _MUTATION_DROP; }
        }

        public int SCENE_TYPE
        {
            get { return _SCENE_TYPE; }
        }

        public int SCENE_ID
        {
            get { return _SCENE_ID; }
        }

        public int WORLD_LEVEL
        {
            get { return _WORLD_LEVEL; }
        }

        public int CAMP
        {
            get { return _CAMP; }
        }

        public int TYPE
        {
            get { return _TYPE; }
        }

        public int FLOOR
        {
            get { return _FLOOR; }
        }

        public int MONS_SEQ
        {
            get { return _MONS_SEQ; }
        }

        public int POINT
        {
            get { return _POINT; }
        }

        public string NAME
        {
            get { return _NAME; }
        }

        public int STYLE
        {
            get { return _STYLE; }
        }

        public string SHOW_EXT
        {
            get { return _SHOW_EXT; }
        }

        public int RELIVE_TIME
        {
            get { return _RELIVE_TIME; }
        }

        public int MONSTER_TYPE
        {
            get { return _MONSTER_TYPE; }
        }

        public int AUTO_ATK
        {
            get { return _AUTO_ATK; }
        }

        public string BASE_REWARD_INFO
        {
            get { return _BASE_REWARD_INFO; }
        }

        public string TASK_REWARD_INFO
        {
            get { return _TASK_REWARD_INFO; }
        }

        public int ITEM_DROP_ID
        {
            get { return _ITEM_DROP_ID; }
        }

        public int IS_DROP_DESC
        {
            get { return _IS_DROP_DESC; }
        }

        public string POS_ARR
        {
            get { return _POS_ARR; }
        }

        public string POS
        {
            get { return _POS; }
        }

        public int NUM
        {
            get { return _NUM; }
        }

        public string SKILL_DATA
        {
            get { return _SKILL_DATA; }
        }

        public int HPBAR
        {
            get { return _HPBAR; }
        }

        public string BOSS_HEAD
        {
            get { return _BOSS_HEAD; }
        }

        public string BOSS_INSTT
        {
            get { return _BOSS_INSTT; }
        }

        public int BOSS_LUCK_DROP
        {
            get { return _BOSS_LUCK_DROP; }
        }

        public int BOSS_SHOW_TYPE
        {
            get { return _BOSS_SHOW_TYPE; }
        }

        public string REFRESH_TIME
        {
            get { return _REFRESH_TIME; }
        }

        public string BOSS_STORY
        {
            get { return _BOSS_STORY; }
        }

        public int PREPARE_TIME
        {
            get { return _PREPARE_TIME; }
        }

    }

}

public class T_base_scene_monsterContainer
{
    private int _version;
    private System.Collections.Generic.List<com.game.data.bean.T_base_scene_monster> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_scene_monster>();
    /// <summary>
    /// Holds at most one row per SCENE_MONSTER_ID; the same objects also sit in _list.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_scene_monster> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_scene_monster>();

    public T_base_scene_monsterContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        var array_length = bytes.ReadInt();
        // The loop runs array_length times, so zero or a negative count leaves both collections
        // empty.
        for (int i = 0; i < array_length; i++)
        {
            com.game.data.bean.T_base_scene_monster vo = new com.game.data.bean.T_base_scene_monster();
            vo.read(bytes);
            _list.Add(vo);
            // The key is SCENE_MONSTER_ID as text, so row 20001 is stored under "20001". A
            // repeated id replaces the earlier entry in dict only, and list keeps both rows.
            _dict[vo.SCENE_MONSTER_ID.ToString()] = vo;
        }
    }

    /// <summary>
    /// Returns the live list rather than a copy, so changes a caller makes are seen by every other
    /// holder of this container.
    /// </summary>
    public System.Collections.Generic.List<com.game.data.bean.T_base_scene_monster> list
    {
        get { return _list; }
    }

    public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_scene_monster> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
