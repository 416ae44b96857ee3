/*
 * Decodes marriage instance records. T_base_marry_ins.read takes four integers and two strings in
 * a fixed order. T_base_marry_insContainer reads a version, a count and then that many records in
 * sequence from one ByteArray. Each record goes into a list in stream order and into a dictionary
 * keyed by MARRY_INS_ID in its decimal string form.
 */
using System.Collections.Generic;
namespace com.game.data.bean
{
    public class T_base_marry_ins : Bean<T_base_marry_ins>
    {
        private int _MARRY_INS_ID;
        private int _MAP_ID;
        private string _NAME;
        private string _DROP_INFO;
        private int _ITEM_NUM;
        private int _LOVE;
        private int _STAGE;
        
        public T_base_marry_ins()
        {

        }

        /// <summary>
        /// Integers and strings are interleaved, and the sequence int, int, string, string, int,
        /// int, int must match the stream, since each read advances the shared ByteArray.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._MARRY_INS_ID = this.readInt(paramByteArray);
            this._MAP_ID = this.readInt(paramByteArray);
            this._NAME = this.readString(paramByteArray);
            this._DROP_INFO = this.readString(paramByteArray);
            this._ITEM_NUM = this.readInt(paramByteArray);
            this._LOVE = this.readInt(paramByteArray);
            this._STAGE = this.readInt(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int MARRY_INS_ID
        {
            get { return _MARRY_INS_ID; }
        }

        public int MAP_ID
        {
            get { return _MAP_ID; }
        }

        public string NAME
        {
            get { return _NAME; }
        }

        public string DROP_INFO
        {
            get { return _DROP_INFO; }
        }

        public int ITEM_NUM
        {
            get { return _ITEM_NUM; }
        }

        public int LOVE
        {
            get { return _LOVE; }
        }

        public int STAGE
        {
            get { return _STAGE; }
        }
    }
}

public class T_base_marry_insContainer
{
    private int _version;
    private List<com.game.data.bean.T_base_marry_ins> _list = new List<com.game.data.bean.T_base_marry_ins>();
    /// <summary>
    /// Keys are strings, not ints, so callers look up with the id's text, for example "12" for id
    /// 12.
    /// </summary>
    private Dictionary<string, com.game.data.bean.T_base_marry_ins> _dict = new Dictionary<string, com.game.data.bean.T_base_marry_ins>();

    public T_base_marry_insContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i = 0;i < len; i++)
        {
            com.game.data.bean.T_base_marry_ins tmp = new com.game.data.bean.T_base_marry_ins();
            tmp.read(bytes);
			this._list.Add(tmp);
            // ToString of an int gives plain decimal digits, so "012" or " 12" would not match. A
            // repeated id overwrites the earlier entry while the list keeps both.
            this._dict[tmp.MARRY_INS_ID.ToString()] = tmp;
        }
    }
    
    public List<com.game.data.bean.T_base_marry_ins> list
    {
		get{ return _list;}
    }

    public Dictionary<string, com.game.data.bean.T_base_marry_ins> dict
    {
		get{ return _dict;}
    }

    public int version
    {
        get { return _version; }
    }
}
