/*
 * Stores one row of six string columns read from a ByteArray and exposes them through read-only
 * getters. Unlike most rows here, even LEVEL stays as text. Its container keeps these rows only in
 * a list, with no lookup key.
 */
using com.game.data.bean;
using UnityEngine;

namespace com.game.data.bean
{
    public class T_base_equ_src : Bean<T_base_equ_src>
    {
        /// <summary>
        /// Every column, LEVEL included, is kept as the raw string read from the stream, so
        /// comparing it as a number needs a parse first.
        /// </summary>
        private string _LEVEL;
        private string _CAREER;
        private string _GENDER;
        private string _SUB_TYPE;
        private string _QUALITY;
        private string _FASHION;
        public T_base_equ_src()
        {
        }
        /// <summary>
        /// Six string reads in column order. The stream is shared with the records that follow, so
        /// this order and count fix the layout.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
                _LEVEL = readString(paramByteArray);
            _CAREER = readString(paramByteArray);
            _GENDER = readString(paramByteArray);
            _SUB_TYPE = readString(paramByteArray);
            _QUALITY = readString(paramByteArray);
            _FASHION = readString(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }
        public string LEVEL
        {
            get
            {
                return _LEVEL;
            }
        }
        public string CAREER
        {
            get
            {
                return _CAREER;
            }
        }
        public string GENDER
        {
            get
            {
                return _GENDER;
            }
        }
        public string SUB_TYPE
        {
            get
            {
                return _SUB_TYPE;
            }
        }
        public string QUALITY
        {
            get
            {
                return _QUALITY;
            }
        }
        public string FASHION
        {
            get
            {
                return _FASHION;
            }
        }
    }
}
