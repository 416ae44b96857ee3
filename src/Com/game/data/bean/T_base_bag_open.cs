/*
 * Loads a versioned table of three-int records from a ByteArray, kept in read order and indexed by
 * CELL_INDEX. The container reads the version and count, then each T_base_bag_open reads its three
 * ints from the shared buffer position.
 */
using System.Collections.Generic;
using com.game.data.bean;


namespace com.game.data.bean
{
public class T_base_bag_open : Bean<T_base_bag_open>
    {
		private int _CELL_INDEX;
		private int _TIME;
		private int _DIAMOND;



public T_base_bag_open()
    {
    }

        public override bool read(ByteArray paramByteArray)
        {
            this._CELL_INDEX = readInt(paramByteArray) ;
            this._TIME = readInt(paramByteArray) ;
            this._DIAMOND = readInt(paramByteArray) ;
            return true;
        }
public override bool write(ByteArray paramByteArray)
        {
            return true;
        }


		public int CELL_INDEX
		{
			get { return _CELL_INDEX; }
		}
		public int TIME
		{
			get { return _TIME; }
		}
		public int DIAMOND
		{
			get { return _DIAMOND; }
		}
    }
}

public class T_base_bag_openContainer
{
    private int _version;
    private List<T_base_bag_open> _list = new List<T_base_bag_open>();
    private Dictionary<string, T_base_bag_open> _dict = new Dictionary<string, T_base_bag_open>();

    /// <summary>
    /// The version int comes before the count; a count of zero or less leaves both collections
    /// empty.
    /// </summary>
    public T_base_bag_openContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for (int i = 0; i < len; i++)
        {
            T_base_bag_open v = new T_base_bag_open();
            v.read(bytes);
            this._list.Add(v);
            // Keys are decimal strings, so cell index 12 is looked up as "12"; a repeated index
            // keeps only the later record in the dictionary.
            this._dict[v.CELL_INDEX.ToString()] = v;
        }
    }

    public List<T_base_bag_open> list
    {
        get { return this._list; }
    }

	public Dictionary<string, T_base_bag_open> dict
	{
		get { return this._dict; }
	}

    public int version
    {
        get { return this._version; }
    }
}
