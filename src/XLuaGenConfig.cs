
/*
 * Two data classes whose constructors pass the new instance to a static delegate when one is set,
 * and otherwise do nothing.
 */
using XLua;

public class ActivityData
{
    private static XLua.__Gen_Hotfix_Delegate0 _c__Hitfix0_ctor = null;

    public ActivityData()
    {
        if (_c__Hitfix0_ctor != null)
        {
            _c__Hitfix0_ctor.Invoke(this);
        }
    }
}
public class AchivesData
{
    /// <summary>
    /// This field is separate from ActivityData's, so setting one class's delegate leaves the other
    /// class's constructor unchanged.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate0 _c__Hitfix0_ctor = null;

    public AchivesData()
    {
        if (_c__Hitfix0_ctor != null)
        {
            _c__Hitfix0_ctor.Invoke(this);
        }
    }
}
