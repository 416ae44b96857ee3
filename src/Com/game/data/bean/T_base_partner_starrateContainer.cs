/*
 * Parses a versioned table of STAR and GEN_GROW integer pairs from a ByteArray into a list kept in
 * read order. No keyed index is built, so callers find a star's row by scanning list.
 */
namespace com.game.data.bean
{
    public class T_base_partner_starrate : Bean<T_base_partner_starrate>
    {
        private int _STAR;
        private int _GEN_GROW;
        public T_base_partner_starrate()
        {

        }

        /// <summary>
        /// STAR is read before GEN_GROW. Both are ints, so swapping the lines would raise no error
        /// but would silently exchange the values.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            _STAR = readInt(paramByteArray);
            _GEN_GROW = readInt(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int STAR
        {
            get { return _STAR; }
        }

        public int GEN_GROW
        {
            get { return _GEN_GROW; }
        }

    }

}

public class T_base_partner_starrateContainer
{
    private int _version;
    private System.Collections.Generic.List<com.game.data.bean.T_base_partner_starrate> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_partner_starrate>();

    public T_base_partner_starrateContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        // A count of zero or less skips the loop and leaves list empty; the version and count are
        // still consumed.
        var array_length = bytes.ReadInt();
        for (int i = 0; i < array_length; i++)
        {
            com.game.data.bean.T_base_partner_starrate vo = new com.game.data.bean.T_base_partner_starrate();
            vo.read(bytes);
            _list.Add(vo);
        }
    }

    public System.Collections.Generic.List<com.game.data.bean.T_base_partner_starrate> list
    {
        get { return _list; }
    }

    public int version
    {
        get { return _version; }
    }
}
