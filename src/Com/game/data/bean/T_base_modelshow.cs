/*
 * Decodes model display rows. T_base_modelshow.read takes a mix of strings and integers, beginning
 * with NAME before ID. T_base_modelshowContainer reads a version and a count from one ByteArray
 * before decoding that many rows in order. Rows are kept in a list and in an int-keyed dictionary
 * by ID. GetModelShow wraps that dictionary so that a missing id yields null instead of an
 * exception.
 */
using System.Collections.Generic;
namespace com.game.data.bean
{
    public class T_base_modelshow : Bean<T_base_modelshow>
    {
        private string _NAME;
        private int _ID;
        private string _RESNAME;
        private string _UIRESNAME;
        private string _BINDPOINT1;
        private string _BINDPOINT2;
        private int _RELATEID;
        private int _UISCALE;
        private int _BOSS_HEIGHT;
        private int _BOSS_ROT;
        private int _BOSS_WITDH;
        private string _AUDIONAME;
        
        public T_base_modelshow()
        {

        }

        /// <summary>
        /// NAME comes before ID in the stream. The order is string, int, four strings, five ints,
        /// string, and it must stay as is because each read advances the shared ByteArray.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            this._NAME = this.readString(paramByteArray);
            this._ID = this.readInt(paramByteArray);
            this._RESNAME = this.readString(paramByteArray);
            this._UIRESNAME = this.readString(paramByteArray);
            this._BINDPOINT1 = this.readString(paramByteArray);
            this._BINDPOINT2 = this.readString(paramByteArray);
            this._RELATEID = this.readInt(paramByteArray);
            this._UISCALE = this.readInt(paramByteArray);
            this._BOSS_HEIGHT = this.readInt(paramByteArray);
            this._BOSS_ROT = this.readInt(paramByteArray);
            this._BOSS_WITDH = this.readInt(paramByteArray);
            this._AUDIONAME = this.readString(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public string NAME
        {
            get { return _NAME; }
        }

        public int ID
        {
            get { return _ID; }
        }

        public string RESNAME
        {
            get { return _RESNAME; }
        }

        public string UIRESNAME
        {
            get { return _UIRESNAME; }
        }

        public string BINDPOINT1
        {
            get { return _BINDPOINT1; }
        }

        public string BINDPOINT2
        {
            get { return _BINDPOINT2; }
        }

        public int RELATEID
        {
            get { return _RELATEID; }
        }

        public int UISCALE
        {
            get { return _UISCALE; }
        }

        public int BOSS_HEIGHT
        {
            get { return _BOSS_HEIGHT; }
        }

        public int BOSS_ROT
        {
            get { return _BOSS_ROT; }
        }

        public int BOSS_WITDH
        {
            get { return _BOSS_WITDH; }
        }

        public string AUDIONAME
        {
            get { return _AUDIONAME; }
        }
    }
}

public class T_base_modelshowContainer
{
    private int _version;
    private List<com.game.data.bean.T_base_modelshow> _list = new List<com.game.data.bean.T_base_modelshow>();
    /// <summary>
    /// Keyed by the int ID directly, so no string conversion is needed; a repeated ID keeps the
    /// last row read.
    /// </summary>
    private Dictionary<int, com.game.data.bean.T_base_modelshow> _dic = new Dictionary<int, com.game.data.bean.T_base_modelshow>();

    public T_base_modelshowContainer(ByteArray bytes)
    {
        this._version = bytes.ReadInt();
        int len = bytes.ReadInt();
        for(int i = 0;i < len; i++)
        {
            com.game.data.bean.T_base_modelshow tmp = new com.game.data.bean.T_base_modelshow();
            tmp.read(bytes);
			this._list.Add(tmp);
            this._dic[tmp.ID] = tmp;
        }
    }
    
    public List<com.game.data.bean.T_base_modelshow> list
    {
		get{ return _list;}
    }

    public Dictionary<int, com.game.data.bean.T_base_modelshow> dic
    {
        get { return _dic; }
    }

    /// <summary>
    /// Checks the key before indexing, because the Dictionary indexer throws KeyNotFoundException
    /// on a missing key. An id with no row, such as 999, returns null, so callers must test the
    /// result.
    /// </summary>
    public  com.game.data.bean.T_base_modelshow  GetModelShow(int  id)
	{
	        if (dic.ContainsKey(id))
	        {
	            return dic[id];
	        }
	        return null;
	    }

    public int version
    {
        get { return _version; }
    }
}
