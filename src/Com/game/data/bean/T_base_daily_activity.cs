
/*
 * Holds one row of a daily activity table with thirty-one fields. These are identifiers and type
 * codes, a map id and a times count, a level, start and end times each split into minute and hour,
 * date and open-day values, reward data, display strings and several flags. read fills all the
 * fields from a byte stream in one pass, and the getters return the stored values without
 * converting them. T_base_daily_activityContainer makes one instance per record, calls read, and
 * indexes the row by ACTIVITY_ID as a string. A lookup there reaches only the last row for each
 * ACTIVITY_ID.
 */
namespace com.game.data.bean
{
    public class T_base_daily_activity : Bean<T_base_daily_activity>
    {
        private int _ACTIVITY_ID;

        private int _FINISH_TYPE;

        private int _TYPE;

        private int _MAP_ID;

        private int _TIMES;

        private string _NAME;

        private int _LEVEL;

        private int _START_MIN;

        private int _START_HOUR;

        private int _END_MIN;

        private int _END_HOUR;

        private string _DATE;

        private int _OPEN_DAY;

        private string _REWARD_INFO;

        private string _REWARD_CONTENT;

        private int _REWARD_TYPE;

        private int _DIAMOND;

        private string _PROMPT_ID;

        private string _ICON;

        private string _DESC;

        private int _TEAM;

        private int _SUPERSCRIPT;

        private string _SUB_TYPE;

        private string _LINK;

        private string _TIPSPRITE;

        private string _SE;

        private string _TASK_TRUE;

        private int _PROMPT_UI;

        private string _LINK_GUILD;

        private string _ICON_GUILD;

        private int _TIP_SHOW;

        public T_base_daily_activity()
        {
        }
        public override bool read(ByteArray paramByteArray)
        {
            // Each call takes the next value from the same stream, so this exact sequence of int
            // and string reads is the record layout. A mismatch shifts every following field
            // without any error and corrupts the records read after this one.
            _ACTIVITY_ID = readInt(paramByteArray);
            _FINISH_TYPE = readInt(paramByteArray);
            _TYPE = readInt(paramByteArray);
            _MAP_ID = readInt(paramByteArray);
            _TIMES = readInt(paramByteArray);
            _NAME = readString(paramByteArray);
            _LEVEL = readInt(paramByteArray);
            // For both start and end, the minute is read before the hour, so the stream holds
            // START_MIN, START_HOUR, END_MIN, END_HOUR in that order. Keep that order when
            // editing.
            _START_MIN = readInt(paramByteArray);
            _START_HOUR = readInt(paramByteArray);
            _END_MIN = readInt(paramByteArray);
            _END_HOUR = readInt(paramByteArray);
            // DATE is held as the raw string, and no date parsing happens here.
            _DATE = readString(paramByteArray);
            _OPEN_DAY = readInt(paramByteArray);
            _REWARD_INFO = readString(paramByteArray);
            _REWARD_CONTENT = readString(paramByteArray);
            _REWARD_TYPE = readInt(paramByteArray);
            _DIAMOND = readInt(paramByteArray);
            // PROMPT_ID is a string, not an int like ACTIVITY_ID and MAP_ID, and it is returned
            // unparsed.
            _PROMPT_ID = readString(paramByteArray);
            _ICON = readString(paramByteArray);
            _DESC = readString(paramByteArray);
            // TEAM and SUPERSCRIPT are stored as plain ints with no range check.
            _TEAM = readInt(paramByteArray);
            _SUPERSCRIPT = readInt(paramByteArray);
            // SUB_TYPE, LINK, TIPSPRITE, SE and TASK_TRUE are all kept as strings, and TASK_TRUE
            // is not converted to a bool here.
            _SUB_TYPE = readString(paramByteArray);
            _LINK = readString(paramByteArray);
            _TIPSPRITE = readString(paramByteArray);
            _SE = readString(paramByteArray);
            _TASK_TRUE = readString(paramByteArray);
            _PROMPT_UI = readInt(paramByteArray);
            _LINK_GUILD = readString(paramByteArray);
            _ICON_GUILD = readString(paramByteArray);
            _TIP_SHOW = readInt(paramByteArray);
            // read returns true in every case, and no field is validated.
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        /// <summary>
        /// ACTIVITY_ID, turned to a string, is the key of T_base_daily_activityContainer.dict. For
        /// example, ACTIVITY_ID 12 is found under "12".
        /// </summary>
        public int ACTIVITY_ID
        {
            get
            {
                return _ACTIVITY_ID;
            }
        }

        public int FINISH_TYPE
        {
            get
            {
                return _FINISH_TYPE;
            }
        }

        public int TYPE
        {
            get
            {
                return _TYPE;
            }
        }

        public int MAP_ID
        {
            get
            {
                return _MAP_ID;
            }
        }

        public int TIMES
        {
            get
            {
                return _TIMES;
            }
        }

        public string NAME
        {
            get
            {
                return _NAME;
            }
        }

        public int LEVEL
        {
            get
            {
                return _LEVEL;
            }
        }

        /// <summary>
        /// The start time is split into two ints. Nothing here combines them or checks that they
        /// fall within clock ranges.
        /// </summary>
        public int START_MIN
        {
            get
            {
                return _START_MIN;
            }
        }

        public int START_HOUR
        {
            get
            {
                return _START_HOUR;
            }
        }

        public int END_MIN
        {
            get
            {
                return _END_MIN;
            }
        }

        public int END_HOUR
        {
            get
            {
                return _END_HOUR;
            }
        }

        public string DATE
        {
            get
            {
                return _DATE;
            }
        }

        public int OPEN_DAY
        {
            get
            {
                return _OPEN_DAY;
            }
        }

        public string REWARD_INFO
        {
            get
            {
                return _REWARD_INFO;
            }
        }

        public string REWARD_CONTENT
        {
            get
            {
                return _REWARD_CONTENT;
            }
        }

        public int REWARD_TYPE
        {
            get
            {
                return _REWARD_TYPE;
            }
        }

        public int DIAMOND
        {
            get
            {
                return _DIAMOND;
            }
        }

        public string PROMPT_ID
        {
            get
            {
                return _PROMPT_ID;
            }
        }

        public string ICON
        {
            get
            {
                return _ICON;
            }
        }

        public string DESC
        {
            get
            {
                return _DESC;
            }
        }

        public int TEAM
        {
            get
            {
                return _TEAM;
            }
        }

        public int SUPERSCRIPT
        {
            get
            {
                return _SUPERSCRIPT;
            }
        }

        public string SUB_TYPE
        {
            get
            {
                return _SUB_TYPE;
            }
        }

        public string LINK
        {
            get
            {
                return _LINK;
            }
        }

        public string TIPSPRITE
        {
            get
            {
                return _TIPSPRITE;
            }
        }

        public string SE
        {
            get
            {
                return _SE;
            }
        }

        public string TASK_TRUE
        {
            get
            {
                return _TASK_TRUE;
            }
        }

        public int PROMPT_UI
        {
            get
            {
                return _PROMPT_UI;
            }
        }

        public string LINK_GUILD
        {
            get
            {
                return _LINK_GUILD;
            }
        }

        public string ICON_GUILD
        {
            get
            {
                return _ICON_GUILD;
            }
        }

        public int TIP_SHOW
        {
            get
            {
                return _TIP_SHOW;
            }
        }
    }
}
