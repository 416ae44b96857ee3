/*
 * Parses a versioned table of prompt rows from a ByteArray; each row is an id, a CONTENT string
 * and a SOUND_ID. The rows are exposed in read order and by id. The dictionary key is the id as
 * text rather than as an int, so callers look up with the string form.
 */
namespace com.game.data.bean
{
    public class T_base_prompt : Bean<T_base_prompt>
    {
        private int _PROMPT_ID;
        private string _CONTENT;
        private int _SOUND_ID;
        public T_base_prompt()
        {

        }

        /// <summary>
        /// The string CONTENT sits between the two ints, so the read order must stay id, content,
        /// sound.
        /// </summary>
        public override bool read(ByteArray paramByteArray)
        {
            _PROMPT_ID = readInt(paramByteArray);
            _CONTENT = readString(paramByteArray);
            _SOUND_ID = readInt(paramByteArray);
            return true;
        }

        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int PROMPT_ID
        {
            get { return _PROMPT_ID; }
        }

        public string CONTENT
        {
            get { return _CONTENT; }
        }

        public int SOUND_ID
        {
            get { return _SOUND_ID; }
        }

    }

}

public class T_base_promptContainer
{
    private int _version;
    private System.Collections.Generic.List<com.game.data.bean.T_base_prompt> _list = new System.Collections.Generic.List<com.game.data.bean.T_base_prompt>();
    private System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_prompt> _dict = new System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_prompt>();

    /// <summary>
    /// Leaves both list and dict empty when the count read is zero or negative.
    /// </summary>
    public T_base_promptContainer(ByteArray bytes)
    {
        _version = bytes.ReadInt();
        var array_length = bytes.ReadInt();
        for (int i = 0; i < array_length; i++)
        {
            com.game.data.bean.T_base_prompt vo = new com.game.data.bean.T_base_prompt();
            vo.read(bytes);
            _list.Add(vo);
            // Prompt 5 is stored under "5". A repeated PROMPT_ID leaves only the last row in dict,
            // while list keeps every row.
            _dict[vo.PROMPT_ID.ToString()] = vo;
        }
    }

    public System.Collections.Generic.List<com.game.data.bean.T_base_prompt> list
    {
        get { return _list; }
    }

    public System.Collections.Generic.Dictionary<string, com.game.data.bean.T_base_prompt> dict
    {
        get { return _dict; }
    }

    public int version
    {
        get { return _version; }
    }
}
