/*
 * One row of seven ints and two strings read from a ByteArray, exposed through read-only getters.
 * The container keys rows by their own ID as a string, and a NEXT_ID value can be looked up the
 * same way, so NEXT_ID 102 would be found under "102".
 */
using com.game.data.bean;
using UnityEngine;

namespace com.game.data.bean
{
    public class T_base_fushu_uplevel : Bean<T_base_fushu_uplevel>
    {
        /// <summary>
        /// Becomes the container's dictionary key after string conversion, so ID 101 is stored
        /// under "101".
        /// </summary>
        private int _ID;
        private int _EQUIP_SUBTYPE;
        private int _PRO_TYPE;
        private int _RATE;
        private int _LEVEL;
        /// <summary>
        /// NEXT_ID is stored as read; nothing here checks that a row with this ID exists in the
        /// container.
        /// </summary>
        private int _NEXT_ID;
        private int _MONEY;
        private string _COST_ITEM;
        private string _PRO;
        public T_base_fushu_uplevel()
        {
        }
        /// <summary>
        /// Reads the seven ints from ID to MONEY first, then COST_ITEM and PRO. Every later record
        /// in the stream depends on this order.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
                _ID = readInt(paramByteArray);
            _EQUIP_SUBTYPE = readInt(paramByteArray);
            _PRO_TYPE = readInt(paramByteArray);
            _RATE = readInt(paramByteArray);
            _LEVEL = readInt(paramByteArray);
            _NEXT_ID = readInt(paramByteArray);
            _MONEY = readInt(paramByteArray);
            _COST_ITEM = readString(paramByteArray);
            _PRO = readString(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }
        public int ID
        {
            get
            {
                return _ID;
            }
        }
        public int EQUIP_SUBTYPE
        {
            get
            {
                return _EQUIP_SUBTYPE;
            }
        }
        public int PRO_TYPE
        {
            get
            {
                return _PRO_TYPE;
            }
        }
        public int RATE
        {
            get
            {
                return _RATE;
            }
        }
        public int LEVEL
        {
            get
            {
                return _LEVEL;
            }
        }
        public int NEXT_ID
        {
            get
            {
                return _NEXT_ID;
            }
        }
        public int MONEY
        {
            get
            {
                return _MONEY;
            }
        }
        public string COST_ITEM
        {
            get
            {
                return _COST_ITEM;
            }
        }
        public string PRO
        {
            get
            {
                return _PRO;
            }
        }
    }
}
