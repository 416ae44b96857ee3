/// <summary>
/// A page of the trade panel; only the hotfix glue names the type.
/// </summary>
public enum trade_panel_type
{
}
