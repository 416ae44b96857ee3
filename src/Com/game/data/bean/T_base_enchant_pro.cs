/*
 * One enchant property row made of two ints and a string, read from a ByteArray and exposed
 * through read-only getters. The container keys these rows by EQUIP_SUBTYPE and LEVEL together.
 */
using com.game.data.bean;
using UnityEngine;

namespace com.game.data.bean
{
    public class T_base_enchant_pro : Bean<T_base_enchant_pro>
    {
        private int _EQUIP_SUBTYPE;
        private int _LEVEL;
        private string _PRO;
        public T_base_enchant_pro()
        {
        }
        /// <summary>
        /// Reads EQUIP_SUBTYPE, then LEVEL, then the PRO string. Each call continues where the
        /// previous one stopped, so this order has to match the stored layout.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
                _EQUIP_SUBTYPE = readInt(paramByteArray);
            _LEVEL = readInt(paramByteArray);
            _PRO = readString(paramByteArray);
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
        public int LEVEL
        {
            get
            {
                return _LEVEL;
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
