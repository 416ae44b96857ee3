/*
 * Holds one exchange shop row of seven ints and one string, filled in sequence from a ByteArray
 * and exposed through read-only getters. Its container keeps these rows in a list only, so finding
 * a row by SHOP_ID means scanning that list.
 */
using com.game.data.bean;
using UnityEngine;

namespace com.game.data.bean
{
    public class T_base_exchange_shop : Bean<T_base_exchange_shop>
    {
        private int _SHOP_ID;
        private int _TYPE;
        private int _CONDITION;
        private int _NEED_ITEM_ID;
        private int _NEED_NUM;
        /// <summary>
        /// The only non-int column, read as a string between NEED_NUM and LIMIT_NUM. Any format
        /// inside it is not parsed here.
        /// </summary>
        private string _GET_ITEM_INFO;
        private int _LIMIT_NUM;
        private int _GUILD_LEVEL;
        public T_base_exchange_shop()
        {
        }
        /// <summary>
        /// Eight sequential reads: five ints, the GET_ITEM_INFO string, then two ints. Later
        /// records start where this one ends, so the types and order here must match the data
        /// exactly.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
                _SHOP_ID = readInt(paramByteArray);
            _TYPE = readInt(paramByteArray);
            _CONDITION = readInt(paramByteArray);
            _NEED_ITEM_ID = readInt(paramByteArray);
            _NEED_NUM = readInt(paramByteArray);
            _GET_ITEM_INFO = readString(paramByteArray);
            _LIMIT_NUM = readInt(paramByteArray);
            _GUILD_LEVEL = readInt(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }
        public int SHOP_ID
        {
            get
            {
                return _SHOP_ID;
            }
        }
        public int TYPE
        {
            get
            {
                return _TYPE;
            }
        }
        public int CONDITION
        {
            get
            {
                return _CONDITION;
            }
        }
        public int NEED_ITEM_ID
        {
            get
            {
                return _NEED_ITEM_ID;
            }
        }
        public int NEED_NUM
        {
            get
            {
                return _NEED_NUM;
            }
        }
        public string GET_ITEM_INFO
        {
            get
            {
                return _GET_ITEM_INFO;
            }
        }
        public int LIMIT_NUM
        {
            get
            {
                return _LIMIT_NUM;
            }
        }
        public int GUILD_LEVEL
        {
            get
            {
                return _GUILD_LEVEL;
            }
        }
    }
}
