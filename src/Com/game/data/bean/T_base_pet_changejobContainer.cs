/*
 * Parses a versioned table of rows from a ByteArray; each row holds EQUIP_ID, LEVEL, MONEY, three
 * strings and RATE. The rows are exposed in read order and in a dictionary keyed by a text key
 * built from EQUIP_ID and LEVEL. The container reads the version and count first. Each
 * T_base_pet_changejob then reads its seven fields in turn from the same stream.
 */
namespace com.game.data.bean
{
    public class T_base_pet_changejob : Bean<T_base_pet_changejob>
    {
        private int _EQUIP_ID;
        private int _LEVEL;
        private int _MONEY;
        private string _COST_ITEM;
        private string _PRO;
        private string _CUR_LV_PRO;
        private int _RATE;
        public T_base_pet_changejob()
        {

        }

        /// <summary>
        /// The read order int, int, int, string, string, string, int mirrors the stream. RATE comes
        /// after the strings, so inserting or moving any read shifts every later field.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            _EQUIP_ID = readInt(paramByteArray);
            _LEVEL = readInt(paramByteArray);
            _MONEY = readInt(paramByteArray);
            _COST_ITEM = readString(paramByteArray);
            _PRO = readString(paramByteArray);
            _CUR_LV_PRO = readString(paramByteArray);
            _RATE = readInt(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int EQUIP_ID
        {
            get { return _EQUIP_ID; }
        }

        public int LEVEL
        {
            get { return _LEVEL; }
        }

        public int MONEY
        {
            get { return _MONEY; }
        }

        public string COST_ITEM
        {
            get { return _COST_ITEM; }
        }

        public string PRO
        {
            get { return _PRO; }
        }

        public string CUR_LV_PRO
        {
            get { return _CUR_LV_PRO; }
        }

        public int RATE
        {
            get { return _RATE; }
        }

    }

}

public class T_base_pet_changejobContainer
{
    private int _version;
    private System.Collections.Generic.List<com.game.data.bean.T_base_pet_changejob> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_pet_changejob>();
    private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_pet_changejob> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_pet_changejob>();

    public T_base_pet_changejobContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        var array_length = bytes.ReadInt();
        for (int i = 0; i < array_length; i++)
        {
            com.game.data.bean.T_base_pet_changejob vo = new com.game.data.bean.T_base_pet_changejob();
            vo.read(bytes);
            _list.Add(vo);
            // The key is EQUIP_ID, an underscore, then LEVEL, so equip 101 at level 3 is stored
            // under "101_3"; lookups must build the same string. A repeated pair overwrites the
            // earlier row in dict, while both rows stay in list.
            _dict[vo.EQUIP_ID.ToString() + "_" + vo.LEVEL.ToString()] = vo;
        }
    }

    public System.Collections.Generic.List<com.game.data.bean.T_base_pet_changejob> list
    {
        get { return _list; }
    }

    public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_pet_changejob> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
