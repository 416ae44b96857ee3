/*
 * Parses a versioned table of per-partner, per-level rows from a ByteArray. The rows are kept in
 * read order and in a dictionary keyed by one integer built from PARTNER_ID and LEVEL. The
 * container reads the version and row count first. Each T_base_partner_pro then reads its own
 * three ints and three strings from the shared stream.
 */
namespace com.game.data.bean
{
    public class T_base_partner_pro : Bean<T_base_partner_pro>
    {
        private int _LEVEL;
        private int _PARTNER_ID;
        private int _NEXT_LEVEL;
        private string _EXP;
        private string _PRO;
        private string _LEARN_SKILL;
        public T_base_partner_pro()
        {

        }

        /// <summary>
        /// The three ints come before the three strings. EXP, PRO and LEARN_SKILL are stored
        /// unparsed.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            _LEVEL = readInt(paramByteArray);
            _PARTNER_ID = readInt(paramByteArray);
            _NEXT_LEVEL = readInt(paramByteArray);
            _EXP = readString(paramByteArray);
            _PRO = readString(paramByteArray);
            _LEARN_SKILL = readString(paramByteArray);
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

        public int PARTNER_ID
        {
            get { return _PARTNER_ID; }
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

        public string LEARN_SKILL
        {
            get { return _LEARN_SKILL; }
        }

    }

}

public class T_base_partner_proContainer
{
    private int _version;
    private System.Collections.Generic.List<com.game.data.bean.T_base_partner_pro> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_partner_pro>();
    private System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_partner_pro> _dict = new System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_partner_pro>();

    public T_base_partner_proContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        var array_length = bytes.ReadInt();
        for (int i = 0; i < array_length; i++)
        {
            com.game.data.bean.T_base_partner_pro vo = new com.game.data.bean.T_base_partner_pro();
            vo.read(bytes);
            _list.Add(vo);
            // The key is PARTNER_ID * 1000 + LEVEL, so partner 12 at level 5 gives 12005. A LEVEL
            // of 1000 or more, or below zero, can land on another partner's key: partner 1 at
            // level 1000 and partner 2 at level 0 both give 2000. In that case the indexer keeps
            // whichever row came last, while list keeps both.
            _dict[vo.PARTNER_ID * 1000 + vo.LEVEL] = vo;
        }
    }

    public System.Collections.Generic.List<com.game.data.bean.T_base_partner_pro> list
    {
        get { return _list; }
    }

    public System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_partner_pro> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
