/*
 * Parses a versioned table of rows from a ByteArray; each row is REALM_ID, LEVEL, NAME,
 * NEED_LEVEL, NEED_WUXUN and PRO. The rows are kept in read order and in a dictionary keyed by
 * REALM_ID as text. The container reads the version and count first. Each T_base_realm then reads
 * its own fields from the shared stream.
 */
namespace com.game.data.bean
{
    public class T_base_realm : Bean<T_base_realm>
    {
        private int _REALM_ID;
        private int _LEVEL;
        private string _NAME;
        private int _NEED_LEVEL;
        private int _NEED_WUXUN;
        private string _PRO;
        public T_base_realm()
        {

        }

        /// <summary>
        /// NAME is read between LEVEL and NEED_LEVEL, and PRO is read last, so the two strings
        /// split the ints into runs. The order must match the stream exactly.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            _REALM_ID = readInt(paramByteArray);
            _LEVEL = readInt(paramByteArray);
            _NAME = readString(paramByteArray);
            _NEED_LEVEL = readInt(paramByteArray);
            _NEED_WUXUN = readInt(paramByteArray);
            _PRO = readString(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int REALM_ID
        {
            get { return _REALM_ID; }
        }

        public int LEVEL
        {
            get { return _LEVEL; }
        }

        public string NAME
        {
            get { return _NAME; }
        }

        public int NEED_LEVEL
        {
            get { return _NEED_LEVEL; }
        }

        public int NEED_WUXUN
        {
            get { return _NEED_WUXUN; }
        }

        public string PRO
        {
            get { return _PRO; }
        }

    }

}

public class T_base_realmContainer
{
    private int _version;
    private System.Collections.Generic.List<com.game.data.bean.T_base_realm> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_realm>();
    /// <summary>
    /// Holds at most one row per REALM_ID, pointing at the same objects as _list.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_realm> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_realm>();

    public T_base_realmContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        var array_length = bytes.ReadInt();
        for (int i = 0; i < array_length; i++)
        {
            com.game.data.bean.T_base_realm vo = new com.game.data.bean.T_base_realm();
            vo.read(bytes);
            _list.Add(vo);
            // The key is REALM_ID alone, not LEVEL. If several rows share a REALM_ID with
            // different LEVEL values, dict keeps only the last one read, while list keeps them
            // all.
            _dict[vo.REALM_ID.ToString()] = vo;
        }
    }

    public System.Collections.Generic.List<com.game.data.bean.T_base_realm> list
    {
        get { return _list; }
    }

    public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_realm> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
