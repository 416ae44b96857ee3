
/*
 * Holds one row of a compose table: ids, page and type grouping keys with their display names,
 * item strings for costs and target, several integer amounts, descriptions and a few extra
 * strings. read fills every field from a byte stream in one pass, and the getters return the
 * values unchanged. T_base_composeContainer creates one instance per record, calls read, then
 * files the row under PAGE and then TYPE. Those two values decide where the row appears in the
 * container's nested lookup.
 */
namespace com.game.data.bean
{
    public class T_base_compose : Bean<T_base_compose>
    {
        private int _COMPOSE_ID;

        private int _PAGE;

        private string _PAGE_NAME;

        private int _TYPE;

        private string _TYPE_NAME;

        private string _COST_ITEM;

        private string _REPLACE_COST_ITEM;

        private string _TARGET_ITEM;

        private int _MONEY;

        private int _RATE;

        private int _DIAMOND;

        private int _MAX_NUM;

        private int _COMPOSE_TYPE;

        private int _NOTICE;

        private string _DESC;

        private string _DESC2;

        private int _LEVEL;

        private string _STONEINFO;

        private string _IMMEDIATELY_BUY;

        private string _THE_BEST;

        public T_base_compose()
        {
        }
        public override bool read(ByteArray paramByteArray)
        {
            // Twenty values are read, with ints and strings interleaved. Each read advances the
            // same stream, so this sequence is the record format. Adding, removing or swapping one
            // call misaligns all later fields and also the next record.
            _COMPOSE_ID = readInt(paramByteArray);
            _PAGE = readInt(paramByteArray);
            _PAGE_NAME = readString(paramByteArray);
            _TYPE = readInt(paramByteArray);
            _TYPE_NAME = readString(paramByteArray);
            // COST_ITEM, REPLACE_COST_ITEM and TARGET_ITEM stay as the raw strings from the
            // stream, and nothing here splits or validates them.
            _COST_ITEM = readString(paramByteArray);
            _REPLACE_COST_ITEM = readString(paramByteArray);
            _TARGET_ITEM = readString(paramByteArray);
            // MONEY, RATE, DIAMOND and MAX_NUM are stored as read with no range check, so zero or
            // negative values pass straight through to the getters.
            _MONEY = readInt(paramByteArray);
            _RATE = readInt(paramByteArray);
            _DIAMOND = readInt(paramByteArray);
            _MAX_NUM = readInt(paramByteArray);
            _COMPOSE_TYPE = readInt(paramByteArray);
            _NOTICE = readInt(paramByteArray);
            _DESC = readString(paramByteArray);
            _DESC2 = readString(paramByteArray);
            _LEVEL = readInt(paramByteArray);
            _STONEINFO = readString(paramByteArray);
            _IMMEDIATELY_BUY = readString(paramByteArray);
            _THE_BEST = readString(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int COMPOSE_ID
        {
            get
            {
                return _COMPOSE_ID;
            }
        }

        /// <summary>
        /// PAGE is the outer key of T_base_composeContainer.dicPage, so rows sharing a PAGE end up
        /// under the same inner dictionary.
        /// </summary>
        public int PAGE
        {
            get
            {
                return _PAGE;
            }
        }

        public string PAGE_NAME
        {
            get
            {
                return _PAGE_NAME;
            }
        }

        /// <summary>
        /// TYPE is the inner key under PAGE in T_base_composeContainer.dicPage, so rows with equal
        /// PAGE and TYPE share one list, kept in read order.
        /// </summary>
        public int TYPE
        {
            get
            {
                return _TYPE;
            }
        }

        public string TYPE_NAME
        {
            get
            {
                return _TYPE_NAME;
            }
        }

        public string COST_ITEM
        {
            get
            {
                return _COST_ITEM;
            }
        }

        public string REPLACE_COST_ITEM
        {
            get
            {
                return _REPLACE_COST_ITEM;
            }
        }

        public string TARGET_ITEM
        {
            get
            {
                return _TARGET_ITEM;
            }
        }

        public int MONEY
        {
            get
            {
                return _MONEY;
            }
        }

        public int RATE
        {
            get
            {
                return _RATE;
            }
        }

        public int DIAMOND
        {
            get
            {
                return _DIAMOND;
            }
        }

        public int MAX_NUM
        {
            get
            {
                return _MAX_NUM;
            }
        }

        public int COMPOSE_TYPE
        {
            get
            {
                return _COMPOSE_TYPE;
            }
        }

        public int NOTICE
        {
            get
            {
                return _NOTICE;
            }
        }

        public string DESC
        {
            get
            {
                return _DESC;
            }
        }

        public string DESC2
        {
            get
            {
                return _DESC2;
            }
        }

        public int LEVEL
        {
            get
            {
                return _LEVEL;
            }
        }

        public string STONEINFO
        {
            get
            {
                return _STONEINFO;
            }
        }

        public string IMMEDIATELY_BUY
        {
            get
            {
                return _IMMEDIATELY_BUY;
            }
        }

        public string THE_BEST
        {
            get
            {
                return _THE_BEST;
            }
        }
    }
}
