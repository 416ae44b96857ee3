/*
 * Stores one AI condition, its type and two parameters, all given together at construction.
 */
using Google.Protobuf;
using XLua;

public class AiConditionInfo
{
    /// <summary>
    /// Private, so outside code must pass all three values.
    /// </summary>
    private AiConditionInfo()
    {
    }
    public AiConditionInfo(eAiConditionType type, eMonsterAiParam param1, int param2)
    {
        type_ = type;
        param1_ = param1;
        param2_ = param2;
    }
    public eAiConditionType type_;  //条件类型
    // 条件参数一
    public eMonsterAiParam param1_;
    // 条件参数二
    public int param2_;
}
