/// <summary>
/// The exit control, reached through a static getter without arguments (hotfix delegate 835).
/// </summary>
public class exit_control
{
}
