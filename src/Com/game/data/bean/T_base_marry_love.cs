/*
 * Decodes marriage love rows. T_base_marry_love.read takes five integers in a fixed order.
 * T_base_marry_loveContainer reads a version, a count and then that many rows from one ByteArray.
 * Rows are kept only in a list in stream order; there is no keyed lookup, so callers find a row by
 * scanning.
 */
using System.Collections.Generic;
namespace com.game.data.bean
{
    public class T_base_marry_love : Bean<T_base_marry_love>
    {
        private int _OPERATION;
        private int _REWARD_TYPE;
        private int _VALUE;
        private int _OWN_LOVE;
        private int _MATE_LOVE;
        
        public T_base_marry_love()
        {

        }

        /// <summary>
        /// The five reads must stay in this order, because each one advances the shared ByteArray
        /// to the next field.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._OPERATION = this.readInt(paramByteArray);
            this._REWARD_TYPE = this.readInt(paramByteArray);
            this._VALUE = this.readInt(paramByteArray);
            this._OWN_LOVE = this.readInt(paramByteArray);
            this._MATE_LOVE = this.readInt(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int OPERATION
        {
            get { return _OPERATION; }
        }

        public int REWARD_TYPE
        {
            get { return _REWARD_TYPE; }
        }

        public int VALUE
        {
            get { return _VALUE; }
        }

        public int OWN_LOVE
        {
            get { return _OWN_LOVE; }
        }

        public int MATE_LOVE
        {
            get { return _MATE_LOVE; }
        }
    }
}

public class T_base_marry_loveContainer
{
    private int _version;
    private List<com.game.data.bean.T_base_marry_love> _list = new List<com.game.data.bean.T_base_marry_love>();

    public T_base_marry_loveContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        // A count of zero or less leaves the list empty. Rows with repeated values are all kept,
        // since nothing is keyed.
        for(int i = 0;i < len; i++)
        {
            com.game.data.bean.T_base_marry_love tmp = new com.game.data.bean.T_base_marry_love();
            tmp.read(bytes);
			this._list.Add(tmp);
        }
    }
    
    public List<com.game.data.bean.T_base_marry_love> list
    {
		get{ return _list;}
    }

    public int version
    {
        get { return _version; }
    }
}
