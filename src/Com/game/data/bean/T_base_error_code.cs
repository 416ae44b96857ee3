/*
 * One error code row that pairs an int ID with a string value, read from a ByteArray. The
 * container indexes these rows by the ID converted to a string.
 */
using com.game.data.bean;
using UnityEngine;

namespace com.game.data.bean
{
    public class T_base_error_code : Bean<T_base_error_code>
    {
        private int _ERROR_CODE_ID;
        private string _ERROR_CODE_VAL;
        public T_base_error_code()
        {
        }
        /// <summary>
        /// Reads the int ID before the string value. Swapping the two reads would misread this
        /// record and every record after it.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
                _ERROR_CODE_ID = readInt(paramByteArray);
            _ERROR_CODE_VAL = readString(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }
        public int ERROR_CODE_ID
        {
            get
            {
                return _ERROR_CODE_ID;
            }
        }
        public string ERROR_CODE_VAL
        {
            get
            {
                return _ERROR_CODE_VAL;
            }
        }
    }
}
