/*
 * Represents one fashion row of eighteen columns, nine ints and nine strings, read in sequence
 * from a ByteArray and exposed through read-only getters. The fashion container indexes these rows
 * in an int-keyed dictionary by ID and also keeps them in file order in a list.
 */
using com.game.data.bean;
using UnityEngine;

namespace com.game.data.bean
{
    public class T_base_fashion : Bean<T_base_fashion>
    {
        /// <summary>
        /// Used directly as the int key of the fashion container's dictionary. If two rows share an
        /// ID, only the later one is reachable there.
        /// </summary>
        private int _ID;
        private string _NAME;
        private int _TYPE;
        private int _SUB_TYPE;
        private int _SEX;
        private int _CAREER;
        /// <summary>
        /// COST_ITEM, STYLE and SKILL_ID are kept as raw strings, and any list or compound format
        /// inside them is left to the caller.
        /// </summary>
        private string _COST_ITEM;
        private string _STYLE;
        /// <summary>
        /// Kept as a string even though its name ends in ID, unlike the int ID and LINK_ID columns.
        /// </summary>
        private string _SKILL_ID;
        private int _LEVEL;
        private string _DESC;
        private string _PRO;
        private string _DRESS_PRO;
        private int _QUALITY;
        private int _LINK_ID;
        private string _ICON;
        private int _COST_MONEY;
        /// <summary>
        /// SUIT_ID is the last column read, and it is a string rather than an int.
        /// </summary>
        private string _SUIT_ID;
        public T_base_fashion()
        {
        }
        /// <summary>
        /// Reads all eighteen columns in declaration order, switching between int and string reads
        /// as the layout dictates. Inserting, dropping or reordering a single call misaligns this
        /// row and every row after it in the same stream.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
                _ID = readInt(paramByteArray);
            _NAME = readString(paramByteArray);
            _TYPE = readInt(paramByteArray);
            _SUB_TYPE = readInt(paramByteArray);
            _SEX = readInt(paramByteArray);
            _CAREER = readInt(paramByteArray);
            _COST_ITEM = readString(paramByteArray);
            _STYLE = readString(paramByteArray);
            _SKILL_ID = readString(paramByteArray);
            _LEVEL = readInt(paramByteArray);
            _DESC = readString(paramByteArray);
            _PRO = readString(paramByteArray);
            _DRESS_PRO = readString(paramByteArray);
            _QUALITY = readInt(paramByteArray);
            _LINK_ID = readInt(paramByteArray);
            _ICON = readString(paramByteArray);
            _COST_MONEY = readInt(paramByteArray);
            _SUIT_ID = readString(paramByteArray);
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
        public string NAME
        {
            get
            {
                return _NAME;
            }
        }
        public int TYPE
        {
            get
            {
                return _TYPE;
            }
        }
        public int SUB_TYPE
        {
            get
            {
                return _SUB_TYPE;
            }
        }
        public int SEX
        {
            get
            {
                return _SEX;
            }
        }
        public int CAREER
        {
            get
            {
                return _CAREER;
            }
        }
        public string COST_ITEM
        {
            get
            {
                return _COST_ITEM;
            }
        }
        public string STYLE
        {
            get
            {
                return _STYLE;
            }
        }
        public string SKILL_ID
        {
            get
            {
                return _SKILL_ID;
            }
        }
        public int LEVEL
        {
            get
            {
                return _LEVEL;
            }
        }
        public string DESC
        {
            get
            {
                return _DESC;
            }
        }
        public string PRO
        {
            get
            {
                return _PRO;
            }
        }
        public string DRESS_PRO
        {
            get
            {
                return _DRESS_PRO;
            }
        }
        public int QUALITY
        {
            get
            {
                return _QUALITY;
            }
        }
        public int LINK_ID
        {
            get
            {
                return _LINK_ID;
            }
        }
        public string ICON
        {
            get
            {
                return _ICON;
            }
        }
        public int COST_MONEY
        {
            get
            {
                return _COST_MONEY;
            }
        }
        public string SUIT_ID
        {
            get
            {
                return _SUIT_ID;
            }
        }
    }
}
