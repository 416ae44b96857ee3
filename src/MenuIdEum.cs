/// <summary>
/// Menu authority ids (T_base_menu_authority) asked for by name; the same numbers as
/// AuthorityConstant.
/// </summary>
public enum MenuIdEum
{
    TEAM = AuthorityConstant.TEAM,
}
