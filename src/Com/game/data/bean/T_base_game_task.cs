/*
 * Holds one task record of ints and strings, all set by read from a byte array in one fixed column
 * order and exposed through get-only properties. The matching container reads many of these back
 * to back from one stream and indexes them by GAME_TASK_ID.
 */
namespace com.game.data.bean
{
/// <summary>
/// T_base_game_task数据结构类
/// </summary>
public class T_base_game_task : Bean<T_base_game_task>
{
    private int _GAME_TASK_ID;
    public int GAME_TASK_ID
    {
        get { return _GAME_TASK_ID;}
    }
    /// <summary>
    /// BEFORE_TASK_ID is stored as a string, unlike the int GAME_TASK_ID, and its text is kept as
    /// read.
    /// </summary>
    private string _BEFORE_TASK_ID;
    public string BEFORE_TASK_ID
    {
        get { return _BEFORE_TASK_ID;}
    }
    private int _TYPE;
    public int TYPE
    {
        get { return _TYPE;}
    }
    private int _STEP;
    public int STEP
    {
        get { return _STEP;}
    }
    private int _STEP_INDEX;
    public int STEP_INDEX
    {
        get { return _STEP_INDEX;}
    }
    private int _FUN_TYPE;
    public int FUN_TYPE
    {
        get { return _FUN_TYPE;}
    }
    private int _CAMP;
    public int CAMP
    {
        get { return _CAMP;}
    }
    private int _LEVEL;
    public int LEVEL
    {
        get { return _LEVEL;}
    }
    private string _NAME;
    public string NAME
    {
        get { return _NAME;}
    }
    private string _INTRODUCTION;
    public string INTRODUCTION
    {
        get { return _INTRODUCTION;}
    }
    private string _TARGET_STR;
    public string TARGET_STR
    {
        get { return _TARGET_STR;}
    }
    private string _TARGET_INFO;
    public string TARGET_INFO
    {
        get { return _TARGET_INFO;}
    }
    private int _START_NPC_ID;
    public int START_NPC_ID
    {
        get { return _START_NPC_ID;}
    }
    private int _FINISH_NPC_ID;
    public int FINISH_NPC_ID
    {
        get { return _FINISH_NPC_ID;}
    }
    private int _TARGET_NPC_ID;
    public int TARGET_NPC_ID
    {
        get { return _TARGET_NPC_ID;}
    }
    private int _MAP_ID;
    public int MAP_ID
    {
        get { return _MAP_ID;}
    }
    private int _AUTO_FLAG;
    public int AUTO_FLAG
    {
        get { return _AUTO_FLAG;}
    }
    private int _DOUBLE_FLAG;
    public int DOUBLE_FLAG
    {
        get { return _DOUBLE_FLAG;}
    }
    private string _REWARD_INFO;
    public string REWARD_INFO
    {
        get { return _REWARD_INFO;}
    }
    private string _DESCRIPTION;
    public string DESCRIPTION
    {
        get { return _DESCRIPTION;}
    }
    private string _STORY;
    public string STORY
    {
        get { return _STORY;}
    }
    /// <summary>
    /// PROMPT_ID and REWORD_ID are also strings even though they are named as ids.
    /// </summary>
    private string _PROMPT_ID;
    public string PROMPT_ID
    {
        get { return _PROMPT_ID;}
    }
    private string _REWORD_ID;
    public string REWORD_ID
    {
        get { return _REWORD_ID;}
    }
    private int _CHANGE_TYPE;
    public int CHANGE_TYPE
    {
        get { return _CHANGE_TYPE;}
    }

    /// <summary>
    /// Fields stay at their defaults, 0 for ints and null for strings, until read is called.
    /// </summary>
    public T_base_game_task()
    {
    }

    /// <summary>
    /// Reads twenty-four columns in declaration order, and each call continues where the previous
    /// one stopped. The sequence must mirror the byte layout, because one missing or extra read
    /// shifts all later fields and every following record in the container.
    /// </summary>
    public override bool read (ByteArray paramByteArray)
    {
        // GAME_TASK_ID comes first and becomes the container's dictionary key.
        _GAME_TASK_ID = readInt(paramByteArray);
        _BEFORE_TASK_ID = readString(paramByteArray);
        _TYPE = readInt(paramByteArray);
        _STEP = readInt(paramByteArray);
        _STEP_INDEX = readInt(paramByteArray);
        _FUN_TYPE = readInt(paramByteArray);
        _CAMP = readInt(paramByteArray);
        _LEVEL = readInt(paramByteArray);
        // Four strings, NAME through TARGET_INFO, follow the six ints from TYPE to LEVEL.
        _NAME = readString(paramByteArray);
        _INTRODUCTION = readString(paramByteArray);
        _TARGET_STR = readString(paramByteArray);
        _TARGET_INFO = readString(paramByteArray);
        // Six ints, START_NPC_ID through DOUBLE_FLAG, come before the next string block.
        _START_NPC_ID = readInt(paramByteArray);
        _FINISH_NPC_ID = readInt(paramByteArray);
        _TARGET_NPC_ID = readInt(paramByteArray);
        _MAP_ID = readInt(paramByteArray);
        _AUTO_FLAG = readInt(paramByteArray);
        _DOUBLE_FLAG = readInt(paramByteArray);
        // Five strings, REWARD_INFO through REWORD_ID, are followed by the final int CHANGE_TYPE.
        _REWARD_INFO = readString(paramByteArray);
        _DESCRIPTION = readString(paramByteArray);
        _STORY = readString(paramByteArray);
        _PROMPT_ID = readString(paramByteArray);
        _REWORD_ID = readString(paramByteArray);
        _CHANGE_TYPE = readInt(paramByteArray);
        return true;
    }

    public override bool write (ByteArray paramByteArray)
    {
        return true;
    }
}
}
