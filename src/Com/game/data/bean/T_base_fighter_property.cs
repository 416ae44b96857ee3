/*
 * Describes one fighter property type as a row of ints and strings read from a ByteArray. The
 * container indexes these rows by TYPE turned into a string, for example "7" for TYPE 7.
 */
using com.game.data.bean;
using UnityEngine;

namespace com.game.data.bean
{
    public class T_base_fighter_property : Bean<T_base_fighter_property>
    {
        private int _TYPE;
        private string _NAME;
        /// <summary>
        /// BATTLE_RATE is read as a string, so turning it into a number is left to the caller.
        /// </summary>
        private string _BATTLE_RATE;
        private string _DESC;
        /// <summary>
        /// IS_RATE arrives as an int, not a bool, and no meaning is given to its values here.
        /// </summary>
        private int _IS_RATE;
        private int _EXT_BATTLE;
        public T_base_fighter_property()
        {
        }
        /// <summary>
        /// Reads TYPE, NAME, BATTLE_RATE, DESC, IS_RATE and EXT_BATTLE in that order. The next row
        /// starts where this one ends, so the order has to match the data.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
                _TYPE = readInt(paramByteArray);
            _NAME = readString(paramByteArray);
            _BATTLE_RATE = readString(paramByteArray);
            _DESC = readString(paramByteArray);
            _IS_RATE = readInt(paramByteArray);
            _EXT_BATTLE = readInt(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }
        public int TYPE
        {
            get
            {
                return _TYPE;
            }
        }
        public string NAME
        {
            get
            {
                return _NAME;
            }
        }
        public string BATTLE_RATE
        {
            get
            {
                return _BATTLE_RATE;
            }
        }
        public string DESC
        {
            get
            {
                return _DESC;
            }
        }
        public int IS_RATE
        {
            get
            {
                return _IS_RATE;
            }
        }
        public int EXT_BATTLE
        {
            get
            {
                return _EXT_BATTLE;
            }
        }
    }
}
