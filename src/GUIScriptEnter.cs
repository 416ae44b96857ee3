/// <summary>
/// Entry of the GUI scripts, reached through a static getter without arguments (hotfix delegate
/// 598).
/// </summary>
public class GUIScriptEnter
{
}
