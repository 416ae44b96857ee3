/*
 * Decodes marriage upgrade rows. T_base_marry_up.read takes five integers and then one string.
 * T_base_marry_upContainer reads a version and a count before decoding that many rows in order
 * from one ByteArray. Rows are stored in a list in stream order and in a dictionary keyed by the
 * string form of ID.
 */
using System.Collections.Generic;
namespace com.game.data.bean
{
    public class T_base_marry_up : Bean<T_base_marry_up>
    {
        private int _ID;
        private int _STAGE;
        private int _LEVEL;
        private int _NEED_LEVEL;
        private int _LOVE;
        private string _PRO;
        
        public T_base_marry_up()
        {

        }

        /// <summary>
        /// PRO is the last field, read as a string after the five integers; moving it would
        /// misalign every later row.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._ID = this.readInt(paramByteArray);
            this._STAGE = this.readInt(paramByteArray);
            this._LEVEL = this.readInt(paramByteArray);
            this._NEED_LEVEL = this.readInt(paramByteArray);
            this._LOVE = this.readInt(paramByteArray);
            this._PRO = this.readString(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int ID
        {
            get { return _ID; }
        }

        public int STAGE
        {
            get { return _STAGE; }
        }

        public int LEVEL
        {
            get { return _LEVEL; }
        }

        public int NEED_LEVEL
        {
            get { return _NEED_LEVEL; }
        }

        public int LOVE
        {
            get { return _LOVE; }
        }

        public string PRO
        {
            get { return _PRO; }
        }
    }
}

public class T_base_marry_upContainer
{
    private int _version;
    private List<com.game.data.bean.T_base_marry_up> _list = new List<com.game.data.bean.T_base_marry_up>();
    /// <summary>
    /// Uses string keys: row ID 3 is found under "3", not under the int 3.
    /// </summary>
    private Dictionary<string, com.game.data.bean.T_base_marry_up> _dict = new Dictionary<string, com.game.data.bean.T_base_marry_up>();

    public T_base_marry_upContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        // With a count of zero or less, nothing is read past the header. Rows sharing an ID all
        // stay in the list, but the dictionary keeps only the last of them.
        for(int i = 0;i < len; i++)
        {
            com.game.data.bean.T_base_marry_up tmp = new com.game.data.bean.T_base_marry_up();
            tmp.read(bytes);
			this._list.Add(tmp);
            this._dict[tmp.ID.ToString()] = tmp;
        }
    }
    
    public List<com.game.data.bean.T_base_marry_up> list
    {
		get{ return _list;}
    }

    public Dictionary<string, com.game.data.bean.T_base_marry_up> dict
    {
		get{ return _dict;}
    }

    public int version
    {
        get { return _version; }
    }
}
