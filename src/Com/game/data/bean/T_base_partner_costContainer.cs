/*
 * Parses a versioned table of cost rows from a ByteArray. The container first reads a version and
 * a row count. Each T_base_partner_cost then reads its own two integers in turn. The rows are
 * stored twice: in a list in read order, and in a dictionary keyed by STRONG_LEVEL. Both
 * collections hold the same row objects.
 */
namespace com.game.data.bean
{
    public class T_base_partner_cost : Bean<T_base_partner_cost>
    {
        private int _STRONG_LEVEL;
        private int _COST_NUM;
        public T_base_partner_cost()
        {

        }

        /// <summary>
        /// Reads STRONG_LEVEL before COST_NUM. The stream carries no field tags, so swapping these
        /// lines would put each value in the other field.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            _STRONG_LEVEL = readInt(paramByteArray);
            _COST_NUM = readInt(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int STRONG_LEVEL
        {
            get { return _STRONG_LEVEL; }
        }

        public int COST_NUM
        {
            get { return _COST_NUM; }
        }

    }

}

public class T_base_partner_costContainer
{
    private int _version;
    private System.Collections.Generic.List<com.game.data.bean.T_base_partner_cost> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_partner_cost>();
    private System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_partner_cost> _dic = new System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_partner_cost>();

    public T_base_partner_costContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        var array_length = bytes.ReadInt();
        for (int i = 0; i < array_length; i++)
        {
            com.game.data.bean.T_base_partner_cost vo = new com.game.data.bean.T_base_partner_cost();
            vo.read(bytes);
            _list.Add(vo);
            // Dictionary.Add throws on a repeated STRONG_LEVEL, so a table with two rows at one
            // level aborts the constructor rather than keeping either row.
            _dic.Add(vo.STRONG_LEVEL, vo);
        }
    }

    public System.Collections.Generic.List<com.game.data.bean.T_base_partner_cost> list
    {
        get { return _list; }
    }

    public System.Collections.Generic.Dictionary<int, com.game.data.bean.T_base_partner_cost> dic
    {
        get { return _dic; }
    }

    public int version
    {
        get { return _version; }
    }
}
