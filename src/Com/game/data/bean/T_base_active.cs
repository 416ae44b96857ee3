/*
 * Loads a versioned table of nine-value records from a ByteArray, keeping them in read order and
 * keyed by ACTIVE_ID. T_base_activeContainer reads the version and count, then lets each
 * T_base_active read its own values from the same buffer position in turn.
 */
using System.Collections.Generic;
using com.game.data.bean;


namespace com.game.data.bean
{
public class T_base_active : Bean<T_base_active>
    {
		private int _ACTIVE_ID;
		private int _REQUIREMENT;
		private string _EXT_REQUIRE;
		private int _ACTIVE;
		private int _WEEK_COUNT;
		private string _DESC;
		private string _ITEM_INFO;
		private int _OPEN_LEVEL;
		private int _LINK;



public T_base_active()
    {
    }

        /// <summary>
        /// The read order must match the stored layout exactly: EXT_REQUIRE, DESC and ITEM_INFO are
        /// strings among ints, so misplacing one call would read string data as an int and shift
        /// every later value.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._ACTIVE_ID = readInt(paramByteArray) ;
            this._REQUIREMENT = readInt(paramByteArray) ;
            this._EXT_REQUIRE = readString(paramByteArray) ;
            this._ACTIVE = readInt(paramByteArray) ;
            this._WEEK_COUNT = readInt(paramByteArray) ;
            this._DESC = readString(paramByteArray) ;
            this._ITEM_INFO = readString(paramByteArray) ;
            this._OPEN_LEVEL = readInt(paramByteArray) ;
            this._LINK = readInt(paramByteArray) ;
            return true;
        }
public override bool write(ByteArray paramByteArray)
        {
            return true;
        }


		public int ACTIVE_ID
		{
			get { return _ACTIVE_ID; }
		}
		public int REQUIREMENT
		{
			get { return _REQUIREMENT; }
		}
		public string EXT_REQUIRE
		{
			get { return _EXT_REQUIRE; }
		}
		public int ACTIVE
		{
			get { return _ACTIVE; }
		}
		public int WEEK_COUNT
		{
			get { return _WEEK_COUNT; }
		}
		public string DESC
		{
			get { return _DESC; }
		}
		public string ITEM_INFO
		{
			get { return _ITEM_INFO; }
		}
		public int OPEN_LEVEL
		{
			get { return _OPEN_LEVEL; }
		}
		public int LINK
		{
			get { return _LINK; }
		}
    }
}

public class T_base_activeContainer
{
    private int _version;
    private List<T_base_active> _list = new List<T_base_active>();
    private Dictionary<string, T_base_active> _dict = new Dictionary<string, T_base_active>();

    /// <summary>
    /// After the loop the buffer sits just past the last record; a count of zero or less leaves
    /// both collections empty.
    /// </summary>
    public T_base_activeContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for (int i = 0; i < len; i++)
        {
            T_base_active v = new T_base_active();
            v.read(bytes);
            this._list.Add(v);
            // Duplicate ACTIVE_ID values overwrite in the dictionary, so only the last such record
            // is found by key while the list keeps all of them.
            this._dict[v.ACTIVE_ID.ToString()] = v;
        }
    }

    public List<T_base_active> list
    {
        get { return this._list; }
    }

	public Dictionary<string, T_base_active> dict
	{
		get { return this._dict; }
	}

    public int version
    {
        get { return this._version; }
    }
}
