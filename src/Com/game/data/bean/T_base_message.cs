/*
 * Decodes message text rows. T_base_message.read takes two integers and three strings.
 * T_base_messageContainer reads a version and a count, then decodes that many rows in sequence
 * from one ByteArray. Rows go into a list in stream order and into a dictionary keyed by the
 * decimal string of ID.
 */
using System.Collections.Generic;
namespace com.game.data.bean
{
    public class T_base_message : Bean<T_base_message>
    {
        private int _ID;
        private int _TYPE;
        private string _MSG;
        private string _PARAM_TYPE;
        private string _DESC;
        
        public T_base_message()
        {

        }

        /// <summary>
        /// ID and TYPE are read before the three strings. The order must match the stream, since
        /// each read advances the shared ByteArray.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._ID = this.readInt(paramByteArray);
            this._TYPE = this.readInt(paramByteArray);
            this._MSG = this.readString(paramByteArray);
            this._PARAM_TYPE = this.readString(paramByteArray);
            this._DESC = this.readString(paramByteArray);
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

        public int TYPE
        {
            get { return _TYPE; }
        }

        public string MSG
        {
            get { return _MSG; }
        }

        public string PARAM_TYPE
        {
            get { return _PARAM_TYPE; }
        }

        public string DESC
        {
            get { return _DESC; }
        }
    }
}

public class T_base_messageContainer
{
    private int _version;
    private List<com.game.data.bean.T_base_message> _list = new List<com.game.data.bean.T_base_message>();
    /// <summary>
    /// Look up with the string form of the id, such as "2001" for ID 2001. A repeated ID keeps the
    /// last row read, while the list keeps every row.
    /// </summary>
    private Dictionary<string, com.game.data.bean.T_base_message> _dict = new Dictionary<string, com.game.data.bean.T_base_message>();

    public T_base_messageContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i = 0;i < len; i++)
        {
            com.game.data.bean.T_base_message tmp = new com.game.data.bean.T_base_message();
            tmp.read(bytes);
			this._list.Add(tmp);
            this._dict[tmp.ID.ToString()] = tmp;
        }
    }
    
    public List<com.game.data.bean.T_base_message> list
    {
		get{ return _list;}
    }

    public Dictionary<string, com.game.data.bean.T_base_message> dict
    {
		get{ return _dict;}
    }

    public int version
    {
        get { return _version; }
    }
}
