/*
 * Parses a versioned table of device rows from a ByteArray into a list kept in read order. Each
 * row has a model id, a compare type, a DEVICEINFO string and a default level. No index is built,
 * so finding a device means scanning list.
 */
namespace com.game.data.bean
{
    public class T_base_phonetype : Bean<T_base_phonetype>
    {
        private int _DEVICEMODELID;
        private int _COMPARETYPE;
        private string _DEVICEINFO;
        private int _DEFAULTLEVEL;
        public T_base_phonetype()
        {

        }

        /// <summary>
        /// Reads DEVICEMODELID, COMPARETYPE, DEVICEINFO and DEFAULTLEVEL in that order. The string
        /// sits third, between integers. DEVICEINFO is kept exactly as read, and no matching is
        /// done here.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            _DEVICEMODELID = readInt(paramByteArray);
            _COMPARETYPE = readInt(paramByteArray);
            _DEVICEINFO = readString(paramByteArray);
            _DEFAULTLEVEL = readInt(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int DEVICEMODELID
        {
            get { return _DEVICEMODELID; }
        }

        public int COMPARETYPE
        {
            get { return _COMPARETYPE; }
        }

        public string DEVICEINFO
        {
            get { return _DEVICEINFO; }
        }

        public int DEFAULTLEVEL
        {
            get { return _DEFAULTLEVEL; }
        }

    }

}

public class T_base_phonetypeContainer
{
    private int _version;
    private System.Collections.Generic.List<com.game.data.bean.T_base_phonetype> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_phonetype>();

    /// <summary>
    /// The version is read first and the row count second. Reading them the other way round would
    /// misplace every row that follows.
    /// </summary>
    public T_base_phonetypeContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        var array_length = bytes.ReadInt();
        for (int i = 0; i < array_length; i++)
        {
            com.game.data.bean.T_base_phonetype vo = new com.game.data.bean.T_base_phonetype();
            vo.read(bytes);
            _list.Add(vo);
        }
    }

    public System.Collections.Generic.List<com.game.data.bean.T_base_phonetype> list
    {
        get { return _list; }
    }

    public int version
    {
        get { return _version; }
    }
}
