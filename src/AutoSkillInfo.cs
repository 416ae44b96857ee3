/// <summary>
/// Holds a skill type and ID; the constructor calls a static hotfix delegate if set.
/// </summary>
public class AutoSkillInfo
{
  public int SkType;
  public int SkID;
  private static XLua.__Gen_Hotfix_Delegate0 _c__Hitfix0_ctor;
  public AutoSkillInfo()
  {
    if (_c__Hitfix0_ctor != null)
    {
      _c__Hitfix0_ctor(this);
    }
  }
} // End of class
