/*
 * One fashion level-up row of three ints and two strings read from a ByteArray. Its container keys
 * each row by FASHION_ID and CURRENT_LEVEL joined with an underscore, so fashion 1001 at level 2
 * is found under "1001_2".
 */
using com.game.data.bean;
using UnityEngine;

namespace com.game.data.bean
{
    public class T_base_fashion_uplevel : Bean<T_base_fashion_uplevel>
    {
        private int _FASHION_ID;
        private int _CURRENT_LEVEL;
        /// <summary>
        /// NEXT_LEVEL is stored exactly as read; nothing here checks how it relates to
        /// CURRENT_LEVEL.
        /// </summary>
        private int _NEXT_LEVEL;
        private string _NEED_ITEM;
        private string _MULTI_PRO;
        public T_base_fashion_uplevel()
        {
        }
        /// <summary>
        /// Reads the three ints first, then NEED_ITEM and MULTI_PRO, matching the stored column
        /// order.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
                _FASHION_ID = readInt(paramByteArray);
            _CURRENT_LEVEL = readInt(paramByteArray);
            _NEXT_LEVEL = readInt(paramByteArray);
            _NEED_ITEM = readString(paramByteArray);
            _MULTI_PRO = readString(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }
        public int FASHION_ID
        {
            get
            {
                return _FASHION_ID;
            }
        }
        public int CURRENT_LEVEL
        {
            get
            {
                return _CURRENT_LEVEL;
            }
        }
        public int NEXT_LEVEL
        {
            get
            {
                return _NEXT_LEVEL;
            }
        }
        public string NEED_ITEM
        {
            get
            {
                return _NEED_ITEM;
            }
        }
        public string MULTI_PRO
        {
            get
            {
                return _MULTI_PRO;
            }
        }
    }
}
