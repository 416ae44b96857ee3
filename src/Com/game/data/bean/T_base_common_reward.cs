
/*
 * Holds one row of a reward-condition table, filled by read from a byte stream and returned
 * through getters that have no setters. T_base_common_rewardContainer builds one instance per
 * record, calls read, and indexes the row by REWARD_ID turned into a string.
 */
namespace com.game.data.bean
{
    public class T_base_common_reward : Bean<T_base_common_reward>
    {
        private int _REWARD_ID;

        private int _REWARD_TYPE;

        private int _REQUIREMENT;

        private string _REWARD;

        private int _NOTICE;

        private string _CONTENT;

        private int _NOTICE_TYPE;

        public T_base_common_reward()
        {
        }
        public override bool read(ByteArray paramByteArray)
        {
            // Ints and strings alternate in this sequence, and each read advances the same stream,
            // so the order here is the record format.
            _REWARD_ID = readInt(paramByteArray);
            _REWARD_TYPE = readInt(paramByteArray);
            _REQUIREMENT = readInt(paramByteArray);
            // REWARD and CONTENT are kept as the raw strings read here, and this class does not
            // parse them.
            _REWARD = readString(paramByteArray);
            _NOTICE = readInt(paramByteArray);
            _CONTENT = readString(paramByteArray);
            _NOTICE_TYPE = readInt(paramByteArray);
            // read returns true in every case, and no field is checked.
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int REWARD_ID
        {
            get
            {
                return _REWARD_ID;
            }
        }

        public int REWARD_TYPE
        {
            get
            {
                return _REWARD_TYPE;
            }
        }

        public int REQUIREMENT
        {
            get
            {
                return _REQUIREMENT;
            }
        }

        public string REWARD
        {
            get
            {
                return _REWARD;
            }
        }

        public int NOTICE
        {
            get
            {
                return _NOTICE;
            }
        }

        public string CONTENT
        {
            get
            {
                return _CONTENT;
            }
        }

        public int NOTICE_TYPE
        {
            get
            {
                return _NOTICE_TYPE;
            }
        }
    }
}
