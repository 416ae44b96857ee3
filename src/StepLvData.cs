/// <summary>
/// One equipment advance step of the role: its step number, the level reached in it and the experience
/// toward the next level (S_EQUIPMENT_UPLEVEL); isClockStep marks a step still locked.
/// </summary>
public class StepLvData
{
    public int step;
    public int level;
    public int exp;
    public bool isClockStep;
}
