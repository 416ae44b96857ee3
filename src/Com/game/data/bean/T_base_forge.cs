/*
 * Holds one forge level row of eight ints and one string, read in sequence from a ByteArray. The
 * forge container puts rows into a dictionary keyed by LEVEL using Dictionary.Add, so LEVEL has to
 * be unique across the table or loading throws.
 */
using com.game.data.bean;
using UnityEngine;

namespace com.game.data.bean
{
    public class T_base_forge : Bean<T_base_forge>
    {
        /// <summary>
        /// This is the key of the forge container's int dictionary. Because that container uses
        /// Add, a repeated LEVEL raises ArgumentException during loading instead of overwriting the
        /// earlier row.
        /// </summary>
        private int _LEVEL;
        private int _NEED_LEVEL;
        private int _BASIC_EXP;
        private int _EX_EXP;
        private int _EX_NUM;
        private int _FORGE_EXP;
        /// <summary>
        /// The only string column, sitting between FORGE_EXP and RESET_COST in the stream.
        /// </summary>
        private string _NEED_ITEM;
        private int _RESET_COST;
        private int _RESET_TIMES;
        public T_base_forge()
        {
        }
        /// <summary>
        /// Reads LEVEL through FORGE_EXP as six ints, NEED_ITEM as a string, then RESET_COST and
        /// RESET_TIMES. The order and types have to mirror the stored layout exactly.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
                _LEVEL = readInt(paramByteArray);
            _NEED_LEVEL = readInt(paramByteArray);
            _BASIC_EXP = readInt(paramByteArray);
            _EX_EXP = readInt(paramByteArray);
            _EX_NUM = readInt(paramByteArray);
            _FORGE_EXP = readInt(paramByteArray);
            _NEED_ITEM = readString(paramByteArray);
            _RESET_COST = readInt(paramByteArray);
            _RESET_TIMES = readInt(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }
        public int LEVEL
        {
            get
            {
                return _LEVEL;
            }
        }
        public int NEED_LEVEL
        {
            get
            {
                return _NEED_LEVEL;
            }
        }
        public int BASIC_EXP
        {
            get
            {
                return _BASIC_EXP;
            }
        }
        public int EX_EXP
        {
            get
            {
                return _EX_EXP;
            }
        }
        public int EX_NUM
        {
            get
            {
                return _EX_NUM;
            }
        }
        public int FORGE_EXP
        {
            get
            {
                return _FORGE_EXP;
            }
        }
        public string NEED_ITEM
        {
            get
            {
                return _NEED_ITEM;
            }
        }
        public int RESET_COST
        {
            get
            {
                return _RESET_COST;
            }
        }
        public int RESET_TIMES
        {
            get
            {
                return _RESET_TIMES;
            }
        }
    }
}
