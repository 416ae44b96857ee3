/*
 * Loads a versioned table of records with an int, a string and an int from a ByteArray into a
 * list, each T_base_armor_collection reading its values in turn from the shared buffer position.
 */
using System.Collections.Generic;
using com.game.data.bean;


namespace com.game.data.bean
{
public class T_base_armor_collection : Bean<T_base_armor_collection>
    {
		private int _ARMOR_ID;
		private string _ARMOR_REWARD;
		private int _MAIN_TASKID;



public T_base_armor_collection()
    {
    }

        /// <summary>
        /// Each call advances the buffer, so this order must match the stored layout or this and
        /// every later record in the table is misread.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._ARMOR_ID = readInt(paramByteArray) ;
            this._ARMOR_REWARD = readString(paramByteArray) ;
            this._MAIN_TASKID = readInt(paramByteArray) ;
            return true;
        }
public override bool write(ByteArray paramByteArray)
        {
            return true;
        }


		public int ARMOR_ID
		{
			get { return _ARMOR_ID; }
		}
		public string ARMOR_REWARD
		{
			get { return _ARMOR_REWARD; }
		}
		public int MAIN_TASKID
		{
			get { return _MAIN_TASKID; }
		}
    }
}

/// <summary>
/// Records are only kept in a list; callers that need one by ARMOR_ID have to scan it.
/// </summary>
public class T_base_armor_collectionContainer
{
    private int _version;
    private List<T_base_armor_collection> _list = new List<T_base_armor_collection>();

    public T_base_armor_collectionContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for (int i = 0; i < len; i++)
        {
            T_base_armor_collection v = new T_base_armor_collection();
            v.read(bytes);
            this._list.Add(v);
        }
    }

    public List<T_base_armor_collection> list
    {
        get { return this._list; }
    }

    public int version
    {
        get { return this._version; }
    }
}
