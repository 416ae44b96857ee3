/*
 * Decodes menu authority rows. T_base_menu_authority.read takes sixteen fields, integers and
 * strings mixed, in a fixed order. T_base_menu_authorityContainer reads a version and a row count
 * from one ByteArray before decoding that many rows back to back. The container keeps rows in a
 * list in stream order and in a dictionary keyed by MENU_AUTHORITY_ID as a decimal string.
 */
using System.Collections.Generic;
namespace com.game.data.bean
{
    public class T_base_menu_authority : Bean<T_base_menu_authority>
    {
        private int _MENU_AUTHORITY_ID;
        private string _NAME;
        /// <summary>
        /// Held as a string, unlike the integer fields, and returned exactly as read, with no
        /// parsing.
        /// </summary>
        private string _TASK_ID;
        private string _ICON;
        private int _AUTHORITY_VALUE;
        private int _NEXT_AUTHORITY;
        private int _OPEN_WAY;
        private int _OPEN_DAY;
        private int _SHOW_EFFECT;
        private int _SHOW_LEVEL;
        private int _ADVANCE_LEVEL;
        private string _COMING_DES;
        private string _DESCRIPTION;
        /// <summary>
        /// Like TASK_ID, this is a string field, so it is read with readString in the sequence
        /// below.
        /// </summary>
        private string _MSG_ID;
        private int _POS;
        private int _IS_SHOW;
        
        public T_base_menu_authority()
        {

        }

        /// <summary>
        /// The order is one int, three strings, seven ints, three strings, then two ints. Each read
        /// advances the shared ByteArray, so one swapped read garbles this row and every row after
        /// it.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._MENU_AUTHORITY_ID = this.readInt(paramByteArray);
            this._NAME = this.readString(paramByteArray);
            this._TASK_ID = this.readString(paramByteArray);
            this._ICON = this.readString(paramByteArray);
            this._AUTHORITY_VALUE = this.readInt(paramByteArray);
            this._NEXT_AUTHORITY = this.readInt(paramByteArray);
            this._OPEN_WAY = this.readInt(paramByteArray);
            this._OPEN_DAY = this.readInt(paramByteArray);
            this._SHOW_EFFECT = this.readInt(paramByteArray);
            this._SHOW_LEVEL = this.readInt(paramByteArray);
            this._ADVANCE_LEVEL = this.readInt(paramByteArray);
            this._COMING_DES = this.readString(paramByteArray);
            this._DESCRIPTION = this.readString(paramByteArray);
            this._MSG_ID = this.readString(paramByteArray);
            this._POS = this.readInt(paramByteArray);
            this._IS_SHOW = this.readInt(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int MENU_AUTHORITY_ID
        {
            get { return _MENU_AUTHORITY_ID; }
        }

        public string NAME
        {
            get { return _NAME; }
        }

        public string TASK_ID
        {
            get { return _TASK_ID; }
        }

        public string ICON
        {
            get { return _ICON; }
        }

        public int AUTHORITY_VALUE
        {
            get { return _AUTHORITY_VALUE; }
        }

        /// <summary>
        /// Only stored; nothing in this file checks that the value names another row in the
        /// container.
        /// </summary>
        public int NEXT_AUTHORITY
        {
            get { return _NEXT_AUTHORITY; }
        }

        public int OPEN_WAY
        {
            get { return _OPEN_WAY; }
        }

        public int OPEN_DAY
        {
            get { return _OPEN_DAY; }
        }

        public int SHOW_EFFECT
        {
            get { return _SHOW_EFFECT; }
        }

        public int SHOW_LEVEL
        {
            get { return _SHOW_LEVEL; }
        }

        public int ADVANCE_LEVEL
        {
            get { return _ADVANCE_LEVEL; }
        }

        public string COMING_DES
        {
            get { return _COMING_DES; }
        }

        public string DESCRIPTION
        {
            get { return _DESCRIPTION; }
        }

        public string MSG_ID
        {
            get { return _MSG_ID; }
        }

        public int POS
        {
            get { return _POS; }
        }

        public int IS_SHOW
        {
            get { return _IS_SHOW; }
        }
    }
}

public class T_base_menu_authorityContainer
{
    private int _version;
    private List<com.game.data.bean.T_base_menu_authority> _list = new List<com.game.data.bean.T_base_menu_authority>();
    /// <summary>
    /// Uses string keys: row 101 sits under "101".
    /// </summary>
    private Dictionary<string, com.game.data.bean.T_base_menu_authority> _dict = new Dictionary<string, com.game.data.bean.T_base_menu_authority>();

    public T_base_menu_authorityContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i = 0;i < len; i++)
        {
            com.game.data.bean.T_base_menu_authority tmp = new com.game.data.bean.T_base_menu_authority();
            tmp.read(bytes);
			this._list.Add(tmp);
            // A later row with the same id replaces the earlier one here, while both remain in the
            // list.
            this._dict[tmp.MENU_AUTHORITY_ID.ToString()] = tmp;
        }
    }
    
    public List<com.game.data.bean.T_base_menu_authority> list
    {
		get{ return _list;}
    }

    public Dictionary<string, com.game.data.bean.T_base_menu_authority> dict
    {
		get{ return _dict;}
    }

    public int version
    {
        get { return _version; }
    }
}
