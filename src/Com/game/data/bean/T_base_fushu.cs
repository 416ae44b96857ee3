/*
 * One row per equipment subtype: an int subtype, string rate and item cost columns, and an int
 * money cost, all read from a ByteArray. The container keys these rows by EQUIP_SUBTYPE as a
 * string.
 */
using com.game.data.bean;
using UnityEngine;

namespace com.game.data.bean
{
    public class T_base_fushu : Bean<T_base_fushu>
    {
        /// <summary>
        /// This is the key for the container's dictionary. A later row with the same value replaces
        /// the earlier one there, while the list keeps both.
        /// </summary>
        private int _EQUIP_SUBTYPE;
        private string _PRO_RATE;
        private int _COST_MONEY;
        private string _COST_ITEM;
        private string _CLEAR_COST_ITEM;
        public T_base_fushu()
        {
        }
        /// <summary>
        /// Reads EQUIP_SUBTYPE, PRO_RATE, COST_MONEY, COST_ITEM and CLEAR_COST_ITEM in that order,
        /// switching between int and string reads as the data lays them out.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
                _EQUIP_SUBTYPE = readInt(paramByteArray);
            _PRO_RATE = readString(paramByteArray);
            _COST_MONEY = readInt(paramByteArray);
            _COST_ITEM = readString(paramByteArray);
            _CLEAR_COST_ITEM = readString(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }
        public int EQUIP_SUBTYPE
        {
            get
            {
                return _EQUIP_SUBTYPE;
            }
        }
        public string PRO_RATE
        {
            get
            {
                return _PRO_RATE;
            }
        }
        public int COST_MONEY
        {
            get
            {
                return _COST_MONEY;
            }
        }
        public string COST_ITEM
        {
            get
            {
                return _COST_ITEM;
            }
        }
        public string CLEAR_COST_ITEM
        {
            get
            {
                return _CLEAR_COST_ITEM;
            }
        }
    }
}
