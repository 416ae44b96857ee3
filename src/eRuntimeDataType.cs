/// <summary>
/// Kinds of a "kind,id" reward entry (T_base_daily_activity.REWARD_INFO): an item by its id, or a
/// currency by its reward code (1 gold, 2, 15 diamonds, 22).
/// </summary>
public enum eRuntimeDataType
{
    Prop = 1,
    Currency = 2,
}
