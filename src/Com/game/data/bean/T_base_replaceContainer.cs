/*
 * Parses a versioned table of SOURCE_ID, TAGRET_ID and COST_ITEM rows from a ByteArray into a list
 * kept in read order. No keyed index is built, so finding the row for a given source means
 * scanning list.
 */
namespace com.game.data.bean
{
    public class T_base_replace : Bean<T_base_replace>
    {
        private int _SOURCE_ID;
        private int _TAGRET_ID;
        private string _COST_ITEM;
        public T_base_replace()
        {

        }

        /// <summary>
        /// The two ints come before the string, with TAGRET_ID read second after SOURCE_ID.
        /// COST_ITEM is kept as the raw string.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            _SOURCE_ID = readInt(paramByteArray);
            _TAGRET_ID = readInt(paramByteArray);
            _COST_ITEM = readString(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int SOURCE_ID
        {
            get { return _SOURCE_ID; }
        }

        public int TAGRET_ID
        {
            get { return _TAGRET_ID; }
        }

        public string COST_ITEM
        {
            get { return _COST_ITEM; }
        }

    }

}

public class T_base_replaceContainer
{
    private int _version;
    private System.Collections.Generic.List<com.game.data.bean.T_base_replace> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_replace>();

    public T_base_replaceContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        // Each pass hands the same stream to a fresh row, so the stream position advances row by
        // row. A count that does not match the rows actually present misaligns or exhausts the
        // stream.
        var array_length = bytes.ReadInt();
        for (int i = 0; i < array_length; i++)
        {
            com.game.data.bean.T_base_replace vo = new com.game.data.bean.T_base_replace();
            vo.read(bytes);
            _list.Add(vo);
        }
    }

    public System.Collections.Generic.List<com.game.data.bean.T_base_replace> list
    {
        get { return _list; }
    }

    public int version
    {
        get { return _version; }
    }
}
