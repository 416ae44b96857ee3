/*
 * Holds one enchant cost row as three integers read in sequence from a shared ByteArray, with
 * read-only getters. The enchant cost container keys these rows by LEVEL.
 */
using com.game.data.bean;
using UnityEngine;

namespace com.game.data.bean
{
    public class T_base_enchant_cost : Bean<T_base_enchant_cost>
    {
        private int _LEVEL;
        private int _COST_HUNLI;
        private int _RECYCLE_HUNLI;
        public T_base_enchant_cost()
        {
        }
        /// <summary>
        /// Reads LEVEL, COST_HUNLI and RECYCLE_HUNLI in that order from the current position. The
        /// next record begins right after them, so reordering or adding a read shifts every later
        /// record.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
                _LEVEL = readInt(paramByteArray);
            _COST_HUNLI = readInt(paramByteArray);
            _RECYCLE_HUNLI = readInt(paramByteArray);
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
        public int COST_HUNLI
        {
            get
            {
                return _COST_HUNLI;
            }
        }
        public int RECYCLE_HUNLI
        {
            get
            {
                return _RECYCLE_HUNLI;
            }
        }
    }
}
