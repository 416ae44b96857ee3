
/*
 * Holds one row of a daily task table with twenty-five fields. These are an id, a name and type
 * codes, links to earlier and later tasks, a level band, camp and cost, target and introduction
 * texts, start, finish and target NPC ids, a map id, two flags, reward info, description, story,
 * prompt ids and a target position. read fills the fields from a byte stream in a fixed order, and
 * the getters return them unchanged. T_base_daily_taskContainer makes one instance per record,
 * calls read, and keys the row by its integer DAILY_TASK_ID.
 */
namespace com.game.data.bean
{
    public class T_base_daily_task : Bean<T_base_daily_task>
    {
        private int _DAILY_TASK_ID;

        private string _NAME;

        private int _TYPE;

        private int _FUN_TYPE;

        private int _EXT_PARAM;

        private string _BEFORE_TASK_ID;

        private string _NEXT_TASK_ID;

        private int _MIN_LEVEL;

        private int _MAX_LEVEL;

        private int _CAMP;

        private int _COST;

        private string _INTRODUCTION;

        private string _TARGET_STR;

        private string _TARGET_INFO;

        private int _START_NPC_ID;

        private int _FINISH_NPC_ID;

        private int _TARGET_NPC_ID;

        private int _MAP_ID;

        private int _AUTO_FLAG;

        private int _DOUBLE_FLAG;

        private string _REWARD_INFO;

        private string _DESCRIPTION;

        private string _STORY;

        private string _PROMPT_ID;

        private string _TARGET_POS;

        public T_base_daily_task()
        {
        }
        public override bool read(ByteArray paramByteArray)
        {
            // Each read consumes the next value of the shared stream, so this order is the record
            // format. Changing it misplaces every later field and throws off the records that
            // follow.
            _DAILY_TASK_ID = readInt(paramByteArray);
            _NAME = readString(paramByteArray);
            _TYPE = readInt(paramByteArray);
            _FUN_TYPE = readInt(paramByteArray);
            _EXT_PARAM = readInt(paramByteArray);
            // BEFORE_TASK_ID and NEXT_TASK_ID are strings rather than ints and are kept unparsed,
            // so whatever they hold reaches callers as text.
            _BEFORE_TASK_ID = readString(paramByteArray);
            _NEXT_TASK_ID = readString(paramByteArray);
            // MIN_LEVEL and MAX_LEVEL are stored as read, and nothing here checks that MIN_LEVEL
            // is not above MAX_LEVEL.
            _MIN_LEVEL = readInt(paramByteArray);
            _MAX_LEVEL = readInt(paramByteArray);
            _CAMP = readInt(paramByteArray);
            _COST = readInt(paramByteArray);
            _INTRODUCTION = readString(paramByteArray);
            _TARGET_STR = readString(paramByteArray);
            _TARGET_INFO = readString(paramByteArray);
            // The three NPC ids and MAP_ID are plain ints read back to back, and a zero is stored
            // like any other value.
            _START_NPC_ID = readInt(paramByteArray);
            _FINISH_NPC_ID = readInt(paramByteArray);
            _TARGET_NPC_ID = readInt(paramByteArray);
            _MAP_ID = readInt(paramByteArray);
            // AUTO_FLAG and DOUBLE_FLAG are kept as ints, not converted to bools.
            _AUTO_FLAG = readInt(paramByteArray);
            _DOUBLE_FLAG = readInt(paramByteArray);
            _REWARD_INFO = readString(paramByteArray);
            _DESCRIPTION = readString(paramByteArray);
            _STORY = readString(paramByteArray);
            _PROMPT_ID = readString(paramByteArray);
            // TARGET_POS is the last field of the record, so the next read on the stream starts
            // the following record.
            _TARGET_POS = readString(paramByteArray);
            // read returns true in every case, and no field is validated.
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        /// <summary>
        /// DAILY_TASK_ID is the key of T_base_daily_taskContainer.dict. A later row with the same
        /// id replaces the earlier one there, while both rows stay in its list.
        /// </summary>
        public int DAILY_TASK_ID
        {
            get
            {
                return _DAILY_TASK_ID;
            }
        }

        public string NAME
        {
            get
            {
                return _NAME;
            }
        }

        public int TYPE
        {
            get
            {
                return _TYPE;
            }
        }

        public int FUN_TYPE
        {
            get
            {
                return _FUN_TYPE;
            }
        }

        public int EXT_PARAM
        {
            get
            {
                return _EXT_PARAM;
            }
        }

        public string BEFORE_TASK_ID
        {
            get
            {
                return _BEFORE_TASK_ID;
            }
        }

        public string NEXT_TASK_ID
        {
            get
            {
                return _NEXT_TASK_ID;
            }
        }

        public int MIN_LEVEL
        {
            get
            {
                return _MIN_LEVEL;
            }
        }

        public int MAX_LEVEL
        {
            get
            {
                return _MAX_LEVEL;
            }
        }

        public int CAMP
        {
            get
            {
                return _CAMP;
            }
        }

        public int COST
        {
            get
            {
                return _COST;
            }
        }

        public string INTRODUCTION
        {
            get
            {
                return _INTRODUCTION;
            }
        }

        public string TARGET_STR
        {
            get
            {
                return _TARGET_STR;
            }
        }

        public string TARGET_INFO
        {
            get
            {
                return _TARGET_INFO;
            }
        }

        public int START_NPC_ID
        {
            get
            {
                return _START_NPC_ID;
            }
        }

        public int FINISH_NPC_ID
        {
            get
            {
                return _FINISH_NPC_ID;
            }
        }

        public int TARGET_NPC_ID
        {
            get
            {
                return _TARGET_NPC_ID;
            }
        }

        public int MAP_ID
        {
            get
            {
                return _MAP_ID;
            }
        }

        public int AUTO_FLAG
        {
            get
            {
                return _AUTO_FLAG;
            }
        }

        public int DOUBLE_FLAG
        {
            get
            {
                return _DOUBLE_FLAG;
            }
        }

        public string REWARD_INFO
        {
            get
            {
                return _REWARD_INFO;
            }
        }

        public string DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
        }

        public string STORY
        {
            get
            {
                return _STORY;
            }
        }

        public string PROMPT_ID
        {
            get
            {
                return _PROMPT_ID;
            }
        }

        public string TARGET_POS
        {
            get
            {
                return _TARGET_POS;
            }
        }
    }
}
