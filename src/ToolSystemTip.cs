/// <summary>
/// The system message box of UIToolTipManager (forced logout, leaving an instance...): a confirm
/// dialog of its own, kept apart from the ordinary one so neither replaces the other.
/// </summary>
public class ToolSystemTip : ToolDialogTip
{
}
