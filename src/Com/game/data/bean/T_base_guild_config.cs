/*
 * Holds one record of ints, strings and a single float, all set by read from a byte array and
 * exposed through get-only properties. read consumes the columns in a fixed order that must match
 * the stream. The container calls it for each record in turn on the same byte array, then indexes
 * the result by OPEN_LEVEL as text.
 */
namespace com.game.data.bean
{
/// <summary>
/// T_base_guild_config数据结构类
/// </summary>
public class T_base_guild_config : Bean<T_base_guild_config>
{
    /// <summary>
    /// OPEN_LEVEL is the container's dictionary key, so when rows share a value only the last one
    /// stays reachable through the dictionary.
    /// </summary>
    private int _OPEN_LEVEL;
    public int OPEN_LEVEL
    {
        get { return _OPEN_LEVEL;}
    }
    private int _OPEN_TASK_ID;
    public int OPEN_TASK_ID
    {
        get { return _OPEN_TASK_ID;}
    }
    private int _OPEN_TASK_ID_ONE;
    public int OPEN_TASK_ID_ONE
    {
        get { return _OPEN_TASK_ID_ONE;}
    }
    private string _TASK_NAME;
    public string TASK_NAME
    {
        get { return _TASK_NAME;}
    }
    private int _CHECK_METHOD;
    public int CHECK_METHOD
    {
        get { return _CHECK_METHOD;}
    }
    private string _PRE_METHOD;
    public string PRE_METHOD
    {
        get { return _PRE_METHOD;}
    }
    private int _GUIDE_ID;
    public int GUIDE_ID
    {
        get { return _GUIDE_ID;}
    }
    private int _GUIDE_STEP;
    public int GUIDE_STEP
    {
        get { return _GUIDE_STEP;}
    }
    private int _IS_GUIDE_END;
    public int IS_GUIDE_END
    {
        get { return _IS_GUIDE_END;}
    }
    private int _NPC_SHOW;
    public int NPC_SHOW
    {
        get { return _NPC_SHOW;}
    }
    /// <summary>
    /// This is the record's only float and it is read with readFloat, so changing its type means
    /// changing the matching read as well.
    /// </summary>
    private float _BEAUTY_NPC_POS;
    public float BEAUTY_NPC_POS
    {
        get { return _BEAUTY_NPC_POS;}
    }
    private int _BEAUTY_NPC_IMAGE;
    public int BEAUTY_NPC_IMAGE
    {
        get { return _BEAUTY_NPC_IMAGE;}
    }
    private string _GUIDE_TEXT;
    public string GUIDE_TEXT
    {
        get { return _GUIDE_TEXT;}
    }
    private int _IS_ANY_PART;
    public int IS_ANY_PART
    {
        get { return _IS_ANY_PART;}
    }
    private int _IS_ARROW_SHOW;
    public int IS_ARROW_SHOW
    {
        get { return _IS_ARROW_SHOW;}
    }
    private int _ARROW_DIRECT;
    public int ARROW_DIRECT
    {
        get { return _ARROW_DIRECT;}
    }
    private string _DIRECT_CONTROLLER_PAD;
    public string DIRECT_CONTROLLER_PAD
    {
        get { return _DIRECT_CONTROLLER_PAD;}
    }
    private string _DIRECT_CONTROLLER_PATH;
    public string DIRECT_CONTROLLER_PATH
    {
        get { return _DIRECT_CONTROLLER_PATH;}
    }
    private string _NEED_METHOD_PAD;
    public string NEED_METHOD_PAD
    {
        get { return _NEED_METHOD_PAD;}
    }
    private string _NEED_METHOD;
    public string NEED_METHOD
    {
        get { return _NEED_METHOD;}
    }
    private string _NEED_METHOD_PARAM;
    public string NEED_METHOD_PARAM
    {
        get { return _NEED_METHOD_PARAM;}
    }
    private string _NEED_METHOD_ONE_PAD;
    public string NEED_METHOD_ONE_PAD
    {
        get { return _NEED_METHOD_ONE_PAD;}
    }
    private string _NEED_METHOD_ONE;
    public string NEED_METHOD_ONE
    {
        get { return _NEED_METHOD_ONE;}
    }
    private string _NEED_METHOD_ONE_PARAM;
    public string NEED_METHOD_ONE_PARAM
    {
        get { return _NEED_METHOD_ONE_PARAM;}
    }
    private int _NEW_ICON_BUTTON;
    public int NEW_ICON_BUTTON
    {
        get { return _NEW_ICON_BUTTON;}
    }
    private string _NEW_ICON_NAME;
    public string NEW_ICON_NAME
    {
        get { return _NEW_ICON_NAME;}
    }
    private int _REMOVE_SHADOW;
    public int REMOVE_SHADOW
    {
        get { return _REMOVE_SHADOW;}
    }
    private int _AUTO_RUN_NEXT;
    public int AUTO_RUN_NEXT
    {
        get { return _AUTO_RUN_NEXT;}
    }
    private string _GUIDE_AUDIO;
    public string GUIDE_AUDIO
    {
        get { return _GUIDE_AUDIO;}
    }

    /// <summary>
    /// All fields keep their defaults (0, 0f or null) until read runs.
    /// </summary>
    public T_base_guild_config()
    {
    }

    /// <summary>
    /// Reads twenty-nine columns one after another, each call starting where the previous one
    /// ended. The order of these lines is the wire format: inserting, removing or reordering one
    /// misreads every later column and every later record.
    /// </summary>
    public override bool read (ByteArray paramByteArray)
    {
        _OPEN_LEVEL = readInt(paramByteArray);
        // Two ints, OPEN_TASK_ID and OPEN_TASK_ID_ONE, come before the TASK_NAME string.
        _OPEN_TASK_ID = readInt(paramByteArray);
        _OPEN_TASK_ID_ONE = readInt(paramByteArray);
        _TASK_NAME = readString(paramByteArray);
        // CHECK_METHOD is an int, while the next column, PRE_METHOD, is a string.
        _CHECK_METHOD = readInt(paramByteArray);
        _PRE_METHOD = readString(paramByteArray);
        _GUIDE_ID = readInt(paramByteArray);
        _GUIDE_STEP = readInt(paramByteArray);
        _IS_GUIDE_END = readInt(paramByteArray);
        _NPC_SHOW = readInt(paramByteArray);
        // This must stay readFloat to match the float field; the ints around it are read with
        // readInt.
        _BEAUTY_NPC_POS = readFloat(paramByteArray);
        _BEAUTY_NPC_IMAGE = readInt(paramByteArray);
        _GUIDE_TEXT = readString(paramByteArray);
        _IS_ANY_PART = readInt(paramByteArray);
        _IS_ARROW_SHOW = readInt(paramByteArray);
        _ARROW_DIRECT = readInt(paramByteArray);
        // Eight strings follow in a row, DIRECT_CONTROLLER_PAD through NEED_METHOD_ONE_PARAM, with
        // no int between them.
        _DIRECT_CONTROLLER_PAD = readString(paramByteArray);
        _DIRECT_CONTROLLER_PATH = readString(paramByteArray);
        _NEED_METHOD_PAD = readString(paramByteArray);
        _NEED_METHOD = readString(paramByteArray);
        _NEED_METHOD_PARAM = readString(paramByteArray);
        _NEED_METHOD_ONE_PAD = readString(paramByteArray);
        _NEED_METHOD_ONE = readString(paramByteArray);
        _NEED_METHOD_ONE_PARAM = readString(paramByteArray);
        // The types alternate again here: int, string, int, int, then the closing string
        // GUIDE_AUDIO.
        _NEW_ICON_BUTTON = readInt(paramByteArray);
        _NEW_ICON_NAME = readString(paramByteArray);
        _REMOVE_SHADOW = readInt(paramByteArray);
        _AUTO_RUN_NEXT = readInt(paramByteArray);
        _GUIDE_AUDIO = readString(paramByteArray);
        // Always true once all columns are consumed.
        return true;
    }

    public override bool write (ByteArray paramByteArray)
    {
        return true;
    }
}
}
