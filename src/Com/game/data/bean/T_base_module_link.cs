/*
 * Decodes module link rows. T_base_module_link.read takes two integers and then two strings.
 * T_base_module_linkContainer reads a version and a count from one ByteArray, then that many rows
 * in sequence. Rows are kept in stream order in a list and by the string form of ID in a
 * dictionary.
 */
using System.Collections.Generic;
namespace com.game.data.bean
{
    public class T_base_module_link : Bean<T_base_module_link>
    {
        private int _ID;
        private int _TYPE;
        private string _LINK;
        private string _DES;
        
        public T_base_module_link()
        {

        }

        /// <summary>
        /// ID and TYPE come before LINK and DES. Keep this order, since each read moves the shared
        /// ByteArray forward.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._ID = this.readInt(paramByteArray);
            this._TYPE = this.readInt(paramByteArray);
            this._LINK = this.readString(paramByteArray);
            this._DES = this.readString(paramByteArray);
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

        public string LINK
        {
            get { return _LINK; }
        }

        public string DES
        {
            get { return _DES; }
        }
    }
}

public class T_base_module_linkContainer
{
    private int _version;
    private List<com.game.data.bean.T_base_module_link> _list = new List<com.game.data.bean.T_base_module_link>();
    /// <summary>
    /// Lookups use the id as text, for example "8" for ID 8; a repeated ID keeps the last row.
    /// </summary>
    private Dictionary<string, com.game.data.bean.T_base_module_link> _dict = new Dictionary<string, com.game.data.bean.T_base_module_link>();

    public T_base_module_linkContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i = 0;i < len; i++)
        {
            com.game.data.bean.T_base_module_link tmp = new com.game.data.bean.T_base_module_link();
            tmp.read(bytes);
			this._list.Add(tmp);
            this._dict[tmp.ID.ToString()] = tmp;
        }
    }
    
    public List<com.game.data.bean.T_base_module_link> list
    {
		get{ return _list;}
    }

    public Dictionary<string, com.game.data.bean.T_base_module_link> dict
    {
		get{ return _dict;}
    }

    public int version
    {
        get { return _version; }
    }
}
