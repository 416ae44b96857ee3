/*
 * One forge reward row of ten ints and one string, read from a ByteArray and exposed through
 * read-only getters. The forge reward container groups consecutive rows by SUB_TYPE, so the order
 * in which rows arrive affects the grouped lookups as well as their values.
 */
using com.game.data.bean;
using UnityEngine;

namespace com.game.data.bean
{
    public class T_base_forge_reward : Bean<T_base_forge_reward>
    {
        private int _REWARD_ID;
        private int _TYPE;
        /// <summary>
        /// SUB_TYPE drives the container's grouping: when SUB_TYPE changes from one row to the
        /// next, a new group list starts.
        /// </summary>
        private int _SUB_TYPE;
        private int _TYPE_NUM;
        /// <summary>
        /// MIN_LVL and MAX_LVL, like MIN_NUM and MAX_NUM below, are stored exactly as read, with no
        /// check on their relative order.
        /// </summary>
        private int _MIN_LVL;
        private int _MAX_LVL;
        private string _GET_ITEM;
        private int _RATE;
        private int _MIN_NUM;
        private int _MAX_NUM;
        private int _BROADCAST;
        public T_base_forge_reward()
        {
        }
        /// <summary>
        /// Reads REWARD_ID through MAX_LVL as ints, GET_ITEM as a string, then RATE, MIN_NUM,
        /// MAX_NUM and BROADCAST as ints. This order must match the stored layout.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
                _REWARD_ID = readInt(paramByteArray);
            _TYPE = readInt(paramByteArray);
            _SUB_TYPE = readInt(paramByteArray);
            _TYPE_NUM = readInt(paramByteArray);
            _MIN_LVL = readInt(paramByteArray);
            _MAX_LVL = readInt(paramByteArray);
            _GET_ITEM = readString(paramByteArray);
            _RATE = readInt(paramByteArray);
            _MIN_NUM = readInt(paramByteArray);
            _MAX_NUM = readInt(paramByteArray);
            _BROADCAST = readInt(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }
        public int REWARD_ID
        {
            get
            {
                return _REWARD_ID;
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
        public int TYPE_NUM
        {
            get
            {
                return _TYPE_NUM;
            }
        }
        public int MIN_LVL
        {
            get
            {
                return _MIN_LVL;
            }
        }
        public int MAX_LVL
        {
            get
            {
                return _MAX_LVL;
            }
        }
        public string GET_ITEM
        {
            get
            {
                return _GET_ITEM;
            }
        }
        public int RATE
        {
            get
            {
                return _RATE;
            }
        }
        public int MIN_NUM
        {
            get
            {
                return _MIN_NUM;
            }
        }
        public int MAX_NUM
        {
            get
            {
                return _MAX_NUM;
            }
        }
        public int BROADCAST
        {
            get
            {
                return _BROADCAST;
            }
        }
    }
}
