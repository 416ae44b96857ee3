/*
 * Parses a versioned table of rows from a ByteArray. Each row has QY_ID, FLOOR, POS, POS_TYPE, a
 * REWARD string, REWARD_TYPE and NEXT_ID. The rows are stored in read order and in a dictionary
 * keyed by QY_ID as text. The container reads the version and count first. Each T_base_qy then
 * reads its seven fields from the stream in turn.
 */
namespace com.game.data.bean
{
    public class T_base_qy : Bean<T_base_qy>
    {
        private int _QY_ID;
        private int _FLOOR;
        private int _POS;
        private int _POS_TYPE;
        private string _REWARD;
        private int _REWARD_TYPE;
        /// <summary>
        /// To look up the row whose QY_ID equals NEXT_ID, convert NEXT_ID with ToString(), because
        /// dict is keyed by strings.
        /// </summary>
        private int _NEXT_ID;
        public T_base_qy()
        {

        }

        /// <summary>
        /// REWARD is the only string and comes fifth, after four ints and before two more. It is
        /// stored unparsed.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            _QY_ID = readInt(paramByteArray);
            _FLOOR = readInt(paramByteArray);
            _POS = readInt(paramByteArray);
            _POS_TYPE = readInt(paramByteArray);
            _REWARD = readString(paramByteArray);
            _REWARD_TYPE = readInt(paramByteArray);
            _NEXT_ID = readInt(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int QY_ID
        {
            get { return _QY_ID; }
        }

        public int FLOOR
        {
            get { return _FLOOR; }
        }

        public int POS
        {
            get { return _POS; }
        }

        public int POS_TYPE
        {
            get { return _POS_TYPE; }
        }

        public string REWARD
        {
            get { return _REWARD; }
        }

        public int REWARD_TYPE
        {
            get { return _REWARD_TYPE; }
        }

        public int NEXT_ID
        {
            get { return _NEXT_ID; }
        }

    }

}

public class T_base_qyContainer
{
    private int _version;
    private System.Collections.Generic.List<com.game.data.bean.T_base_qy> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_qy>();
    private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_qy> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_qy>();

    public T_base_qyContainer(ByteArray bytes)
    {
        // The version is only kept for callers; nothing here checks it.
        _version = bytes.ReadInt();
        var array_length = bytes.ReadInt();
        for (int i = 0; i < array_length; i++)
        {
            com.game.data.bean.T_base_qy vo = new com.game.data.bean.T_base_qy();
            vo.read(bytes);
            _list.Add(vo);
            // A repeated QY_ID keeps only the last row in dict.
            _dict[vo.QY_ID.ToString()] = vo;
        }
    }

    public System.Collections.Generic.List<com.game.data.bean.T_base_qy> list
    {
        get { return _list; }
    }

    public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_qy> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
