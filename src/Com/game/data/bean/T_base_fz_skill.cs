/*
 * Holds one skill record of ints and strings that read fills from a byte array in a fixed column
 * order. Every property is get-only, so a record's values come only from read. The matching
 * container calls read once per record on one shared stream.
 */
namespace com.game.data.bean
{
/// <summary>
/// T_base_fz_skill数据结构类
/// </summary>
public class T_base_fz_skill : Bean<T_base_fz_skill>
{
    /// <summary>
    /// This is the record's numeric key; the container indexes its dictionary by this value
    /// directly.
    /// </summary>
    private int _SKILL_ID;
    public int SKILL_ID
    {
        get { return _SKILL_ID;}
    }
    private int _BASE_SKILL_ID;
    public int BASE_SKILL_ID
    {
        get { return _BASE_SKILL_ID;}
    }
    private string _NAME;
    public string NAME
    {
        get { return _NAME;}
    }
    private int _MINI_TYPE;
    public int MINI_TYPE
    {
        get { return _MINI_TYPE;}
    }
    private string _MINI_NAME;
    public string MINI_NAME
    {
        get { return _MINI_NAME;}
    }
    private int _SKILL_LEVEL;
    public int SKILL_LEVEL
    {
        get { return _SKILL_LEVEL;}
    }
    private int _SKILL_TYPE;
    public int SKILL_TYPE
    {
        get { return _SKILL_TYPE;}
    }
    private int _STUDY_LEVEL;
    public int STUDY_LEVEL
    {
        get { return _STUDY_LEVEL;}
    }
    private int _CAREER;
    public int CAREER
    {
        get { return _CAREER;}
    }
    private int _CAMP_LEVEL;
    public int CAMP_LEVEL
    {
        get { return _CAMP_LEVEL;}
    }
    private int _COST_LILIAN;
    public int COST_LILIAN
    {
        get { return _COST_LILIAN;}
    }
    private int _COST_MONEY;
    public int COST_MONEY
    {
        get { return _COST_MONEY;}
    }
    private int _COST_NEILI;
    public int COST_NEILI
    {
        get { return _COST_NEILI;}
    }
    private int _ITEM_ID;
    public int ITEM_ID
    {
        get { return _ITEM_ID;}
    }
    private int _ITEM_NUM;
    public int ITEM_NUM
    {
        get { return _ITEM_NUM;}
    }
    private int _SKILL_CD;
    public int SKILL_CD
    {
        get { return _SKILL_CD;}
    }
    private int _CASTER_TIME;
    public int CASTER_TIME
    {
        get { return _CASTER_TIME;}
    }
    private int _CX_TIME;
    public int CX_TIME
    {
        get { return _CX_TIME;}
    }
    private string _SKILL_EFFECT;
    public string SKILL_EFFECT
    {
        get { return _SKILL_EFFECT;}
    }
    private string _SKILL_EFFECT1;
    public string SKILL_EFFECT1
    {
        get { return _SKILL_EFFECT1;}
    }
    private string _CONTENT;
    public string CONTENT
    {
        get { return _CONTENT;}
    }
    private string _CONTENT_PARAM;
    public string CONTENT_PARAM
    {
        get { return _CONTENT_PARAM;}
    }
    private int _ADD_BATTLE;
    public int ADD_BATTLE
    {
        get { return _ADD_BATTLE;}
    }

    /// <summary>
    /// Every field keeps its default (0 for ints, null for strings) until read runs.
    /// </summary>
    public T_base_fz_skill()
    {
    }

    /// <summary>
    /// Consumes the record's columns in the order below, and each read continues where the previous
    /// one stopped. The sequence must match the byte layout exactly: moving, adding or dropping one
    /// read shifts every later field.
    /// </summary>
    public override bool read (ByteArray paramByteArray)
    {
        _SKILL_ID = readInt(paramByteArray);
        _BASE_SKILL_ID = readInt(paramByteArray);
        // NAME sits between two ints, so swapping it with a neighbour would make both reads take
        // the wrong bytes.
        _NAME = readString(paramByteArray);
        _MINI_TYPE = readInt(paramByteArray);
        _MINI_NAME = readString(paramByteArray);
        _SKILL_LEVEL = readInt(paramByteArray);
        _SKILL_TYPE = readInt(paramByteArray);
        _STUDY_LEVEL = readInt(paramByteArray);
        _CAREER = readInt(paramByteArray);
        _CAMP_LEVEL = readInt(paramByteArray);
        _COST_LILIAN = readInt(paramByteArray);
        _COST_MONEY = readInt(paramByteArray);
        _COST_NEILI = readInt(paramByteArray);
        _ITEM_ID = readInt(paramByteArray);
        _ITEM_NUM = readInt(paramByteArray);
        _SKILL_CD = readInt(paramByteArray);
        _CASTER_TIME = readInt(paramByteArray);
        _CX_TIME = readInt(paramByteArray);
        // The four strings from SKILL_EFFECT to CONTENT_PARAM come as one block between CX_TIME
        // and ADD_BATTLE.
        _SKILL_EFFECT = readString(paramByteArray);
        _SKILL_EFFECT1 = readString(paramByteArray);
        _CONTENT = readString(paramByteArray);
        _CONTENT_PARAM = readString(paramByteArray);
        // ADD_BATTLE is the last column, so after it the stream is positioned at the next record
        // for the container's loop.
        _ADD_BATTLE = readInt(paramByteArray);
        // Reports true once all columns are consumed.
        return true;
    }

    public override bool write (ByteArray paramByteArray)
    {
        return true;
    }
}
}
