/*
 * Loads a versioned table of records with three ints and a string from a ByteArray into a list
 * kept in read order, each T_base_adventure reading its values in turn from the shared buffer
 * position.
 */
using System.Collections.Generic;
using com.game.data.bean;


namespace com.game.data.bean
{
public class T_base_adventure : Bean<T_base_adventure>
    {
		private int _ID;
		private int _MIN;
		private int _MAX;
		private string _INFO;



public T_base_adventure()
    {
    }

        /// <summary>
        /// The order ID, MIN, MAX, INFO must match the stored layout; swapping the MIN and MAX
        /// reads would exchange the values of every record without any error.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._ID = readInt(paramByteArray) ;
            this._MIN = readInt(paramByteArray) ;
            this._MAX = readInt(paramByteArray) ;
            this._INFO = readString(paramByteArray) ;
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
		public int MIN
		{
			get { return _MIN; }
		}
		public int MAX
		{
			get { return _MAX; }
		}
		public string INFO
		{
			get { return _INFO; }
		}
    }
}

/// <summary>
/// Only a list is built, so no lookup by ID exists here.
/// </summary>
public class T_base_adventureContainer
{
    private int _version;
    private List<T_base_adventure> _list = new List<T_base_adventure>();

    public T_base_adventureContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for (int i = 0; i < len; i++)
        {
            T_base_adventure v = new T_base_adventure();
            v.read(bytes);
            this._list.Add(v);
        }
    }

    public List<T_base_adventure> list
    {
        get { return this._list; }
    }

    public int version
    {
        get { return this._version; }
    }
}
