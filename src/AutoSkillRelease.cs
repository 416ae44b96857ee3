/// <summary>
/// Pairs a skill ID with a selection flag, which default to 0 and true.
/// </summary>
public class AutoSkillRelease
{
	private static XLua.__Gen_Hotfix_Delegate0 _c__Hitfix0_ctor;
	
	public AutoSkillRelease()
	{
		// Any hotfix delegate runs before the defaults below, so they overwrite any field values
		// it sets.
		if (_c__Hitfix0_ctor != null)
		{
			_c__Hitfix0_ctor.Invoke(this);
		}

		this.IsSelected = true;
		this.SkillID = 0;
		this.IsSelected = true;
	}

	public int SkillID;

	public bool IsSelected;
}
