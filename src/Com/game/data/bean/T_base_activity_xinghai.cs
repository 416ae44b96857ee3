/*
 * Loads a versioned table of four-value records from a ByteArray into a list kept in read order.
 * The container reads the version and record count, then each T_base_activity_xinghai reads a
 * string, two ints and a string from the same buffer position.
 */
using System.Collections.Generic;
using com.game.data.bean;


namespace com.game.data.bean
{
public class T_base_activity_xinghai : Bean<T_base_activity_xinghai>
    {
		private string _XINDEX;
		private int _XINGHAI_FLOOR;
		private int _XINGHAI_GRID;
		private string _XINGHAI_ITEM;

public T_base_activity_xinghai()
    {
    }

        public override bool read(ByteArray paramByteArray)
        {
            this._XINDEX = readString(paramByteArray) ;
            this._XINGHAI_FLOOR = readInt(paramByteArray) ;
            this._XINGHAI_GRID = readInt(paramByteArray) ;
            this._XINGHAI_ITEM = readString(paramByteArray) ;
            return true;
        }
public override bool write(ByteArray paramByteArray)
        {
            return true;
        }


		public string XINDEX
		{
			get { return _XINDEX; }
		}
		public int XINGHAI_FLOOR
		{
			get { return _XINGHAI_FLOOR; }
		}
		public int XINGHAI_GRID
		{
			get { return _XINGHAI_GRID; }
		}
		public string XINGHAI_ITEM
		{
			get { return _XINGHAI_ITEM; }
		}
    }
}

/// <summary>
/// There is no dictionary here, so finding a record by XINDEX or any other value means scanning the
/// list.
/// </summary>
public class T_base_activity_xinghaiContainer
{
    private int _version;
    private List<T_base_activity_xinghai> _list = new List<T_base_activity_xinghai>();

    public T_base_activity_xinghaiContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        // A count of zero or less leaves the list empty.
        int len = bytes.ReadInt();
        for (int i = 0; i < len; i++)
        {
            T_base_activity_xinghai v = new T_base_activity_xinghai();
            v.read(bytes);
            this._list.Add(v);
        }
    }

    public List<T_base_activity_xinghai> list
    {
        get { return this._list; }
    }

    public int version
    {
        get { return this._version; }
    }
}
