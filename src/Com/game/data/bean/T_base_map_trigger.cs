/*
 * Decodes map trigger records from a binary table. T_base_map_trigger.read pulls thirteen integers
 * in a fixed order. T_base_map_triggerContainer reads a version and a record count from the same
 * ByteArray, then decodes that many records one after another. Decoded records are kept twice: in
 * stream order in a list, and by TRIGGERID in a dictionary, so callers can either scan or look up
 * by id.
 */
using System.Collections.Generic;
namespace com.game.data.bean
{
    public class T_base_map_trigger : Bean<T_base_map_trigger>
    {
        private int _TRIGGERID;
        private int _MAPID;
        private int _POSX;
        private int _POSY;
        private int _ANGLE;
        private int _LENGTH;
        private int _WIDTH;
        private int _TYPE;
        private int _CAMERAX;
        private int _CAMERAY;
        private int _CAMERADISTANCE;
        private int _TIME;
        private int _PRETRIGGERID;
        
        public T_base_map_trigger()
        {

        }

        /// <summary>
        /// Reads fields in exactly the order they sit in the stream. Each readInt advances the
        /// shared ByteArray, so reordering or dropping a line shifts every later field and every
        /// following record. Returns true once all thirteen values are read.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._TRIGGERID = this.readInt(paramByteArray);
            this._MAPID = this.readInt(paramByteArray);
            this._POSX = this.readInt(paramByteArray);
            this._POSY = this.readInt(paramByteArray);
            this._ANGLE = this.readInt(paramByteArray);
            this._LENGTH = this.readInt(paramByteArray);
            this._WIDTH = this.readInt(paramByteArray);
            this._TYPE = this.readInt(paramByteArray);
            this._CAMERAX = this.readInt(paramByteArray);
            this._CAMERAY = this.readInt(paramByteArray);
            this._CAMERADISTANCE = this.readInt(paramByteArray);
            this._TIME = this.readInt(paramByteArray);
            this._PRETRIGGERID = this.readInt(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int TRIGGERID
        {
            get { return _TRIGGERID; }
        }

        public int MAPID
        {
            get { return _MAPID; }
        }

        public int POSX
        {
            get { return _POSX; }
        }

        public int POSY
        {
            get { return _POSY; }
        }

        public int ANGLE
        {
            get { return _ANGLE; }
        }

        public int LENGTH
        {
            get { return _LENGTH; }
        }

        public int WIDTH
        {
            get { return _WIDTH; }
        }

        public int TYPE
        {
            get { return _TYPE; }
        }

        public int CAMERAX
        {
            get { return _CAMERAX; }
        }

        public int CAMERAY
        {
            get { return _CAMERAY; }
        }

        public int CAMERADISTANCE
        {
            get { return _CAMERADISTANCE; }
        }

        public int TIME
        {
            get { return _TIME; }
        }

        public int PRETRIGGERID
        {
            get { return _PRETRIGGERID; }
        }
    }
}

public class T_base_map_triggerContainer
{
    private int _version;
    /// <summary>
    /// Holds each decoded record in stream order, duplicates included.
    /// </summary>
    private List<com.game.data.bean.T_base_map_trigger> _list = new List<com.game.data.bean.T_base_map_trigger>();
    /// <summary>
    /// Keyed by TRIGGERID; a repeated id keeps the last record read.
    /// </summary>
    private Dictionary<int, com.game.data.bean.T_base_map_trigger> _dict = new Dictionary<int, com.game.data.bean.T_base_map_trigger>();

    public T_base_map_triggerContainer(ByteArray bytes)
    {
        // The header comes first: the version, then the number of records that follow.
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        // A count of zero or less skips the loop and leaves both collections empty. Example: ids
        // 5, 7, 5 give three list entries but two dictionary keys, with 5 mapped to the third
        // record.
        for(int i = 0;i < len; i++)
        {
            com.game.data.bean.T_base_map_trigger tmp = new com.game.data.bean.T_base_map_trigger();
            tmp.read(bytes);
			this._list.Add(tmp);
            // Uses indexer assignment rather than Add, so a duplicate TRIGGERID overwrites the
            // earlier entry instead of throwing.
            this._dict[tmp.TRIGGERID] = tmp;
        }
    }
    
    /// <summary>
    /// Returns the container's own list rather than a copy, so changes made through it are seen by
    /// every other reader.
    /// </summary>
    public List<com.game.data.bean.T_base_map_trigger> list
    {
		get{ return _list;}
    }

    public Dictionary<int, com.game.data.bean.T_base_map_trigger> dict
    {
		get{ return _dict;}
    }

    public int version
    {
        get { return _version; }
    }
}
