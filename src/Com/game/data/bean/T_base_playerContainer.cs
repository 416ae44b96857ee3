/*
 * Parses a versioned table of rows from a ByteArray. The rows are stored in read order and in a
 * dictionary keyed by text that joins LEVEL and CAREER. The container reads the version and count
 * first. Each T_base_player then reads three ints and two strings from the stream.
 */
namespace com.game.data.bean
{
    public class T_base_player : Bean<T_base_player>
    {
        private int _LEVEL;
        private int _CAREER;
        private int _NEXT_LEVEL;
        private string _EXP;
        private string _PRO;
        public T_base_player()
        {

        }

        /// <summary>
        /// NEXT_LEVEL is read as its own column and is not derived from LEVEL. EXP and PRO stay as
        /// unparsed strings.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            _LEVEL = readInt(paramByteArray);
            _CAREER = readInt(paramByteArray);
            _NEXT_LEVEL = readInt(paramByteArray);
            _EXP = readString(paramByteArray);
            _PRO = readString(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int LEVEL
        {
            get { return _LEVEL; }
        }

        public int CAREER
        {
            get { return _CAREER; }
        }

        public int NEXT_LEVEL
        {
            get { return _NEXT_LEVEL; }
        }

        public string EXP
        {
            get { return _EXP; }
        }

        public string PRO
        {
            get { return _PRO; }
        }

    }

}

public class T_base_playerContainer
{
    private int _version;
    private System.Collections.Generic.List<com.game.data.bean.T_base_player> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_player>();
    private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_player> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_player>();

    public T_base_playerContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        var array_length = bytes.ReadInt();
        for (int i = 0; i < array_length; i++)
        {
            com.game.data.bean.T_base_player vo = new com.game.data.bean.T_base_player();
            vo.read(bytes);
            _list.Add(vo);
            // LEVEL comes first in the key, so level 10 for career 2 is stored under "10_2".
            // Callers must join in this order, since "2_10" would look up level 2 of career 10. A
            // later row with the same pair replaces the earlier one in dict only.
            _dict[vo.LEVEL.ToString() + "_" + vo.CAREER.ToString()] = vo;
        }
    }

    public System.Collections.Generic.List<com.game.data.bean.T_base_player> list
    {
        get { return _list; }
    }

    public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_player> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
