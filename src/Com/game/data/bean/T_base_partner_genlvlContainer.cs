/*
 * Parses a versioned table of level rows from a ByteArray and offers three views of it. The views
 * are the rows in read order, the rows keyed by LEVEL, and a reverse map from SKILL_NUM to a
 * LEVEL. The container reads the version and row count first. Each T_base_partner_genlvl then
 * consumes its own six fields from the same stream.
 */
namespace com.game.data.bean
{
    public class T_base_partner_genlvl : Bean<T_base_partner_genlvl>
    {
        private int _LEVEL;
        private string _COST_ITEM;
        private int _RATE;
        private int _FAIL_LEVEL;
        private int _GEN_GROW;
        private int _SKILL_NUM;
        public T_base_partner_genlvl()
        {

        }

        /// <summary>
        /// The order is one int, one string, then four ints, matching the stream layout. COST_ITEM
        /// is kept as the raw string and is not parsed here.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            _LEVEL = readInt(paramByteArray);
            _COST_ITEM = readString(paramByteArray);
            _RATE = readInt(paramByteArray);
            _FAIL_LEVEL = readInt(paramByteArray);
            _GEN_GROW = readInt(paramByteArray);
            _SKILL_NUM = readInt(paramByteArray);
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

        public string COST_ITEM
        {
            get { return _COST_ITEM; }
        }

        public int RATE
        {
            get { return _RATE; }
        }

        public int FAIL_LEVEL
        {
            get { return _FAIL_LEVEL; }
        }

        public int GEN_GROW
        {
            get { return _GEN_GROW; }
        }

        public int SKILL_NUM
        {
            get { return _SKILL_NUM; }
        }

    }

}

public class T_base_partner_genlvlContainer
{
    private int _version;
    private System.Collections.Generic.List<com.game.data.bean.T_base_partner_genlvl> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_partner_genlvl>();
    private System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_partner_genlvl> _dic = new System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_partner_genlvl>();
    /// <summary>
    /// Maps each SKILL_NUM to the LEVEL of the last row read with that value. For rows (LEVEL 3,
    /// SKILL_NUM 2) then (LEVEL 4, SKILL_NUM 2), dicRe[2] ends up as 4.
    /// </summary>
    private System.Collections.Generic.Dictionary<int, int> _dicRe = new System.Collections.Generic.Dictionary<int, int>();

    public T_base_partner_genlvlContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        var array_length = bytes.ReadInt();
        for (int i = 0; i < array_length; i++)
        {
            com.game.data.bean.T_base_partner_genlvl vo = new com.game.data.bean.T_base_partner_genlvl();
            vo.read(bytes);
            _list.Add(vo);
            // Unlike _dicRe, this uses Add, so a repeated LEVEL throws and stops loading.
            _dic.Add(vo.LEVEL, vo);
            // This branch lets a later row overwrite an earlier one on a repeated SKILL_NUM
            // instead of throwing.
            if (_dicRe.ContainsKey(vo.SKILL_NUM))
            {
                _dicRe[vo.SKILL_NUM] = vo.LEVEL;
            }
            else
            {
                _dicRe.Add(vo.SKILL_NUM, vo.LEVEL);
            }
        }
    }

    public System.Collections.Generic.List<com.game.data.bean.T_base_partner_genlvl> list
    {
        get { return _list; }
    }

    public System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_partner_genlvl> dic
    {
        get { return _dic; }
    }

    public System.Collections.Generic.Dictionary<int, int> dicRe
    {
        get { return _dicRe; }
    }

    public int version
    {
        get { return _version; }
    }
}
