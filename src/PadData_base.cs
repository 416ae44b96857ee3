using System.Collections.Generic;
using System.Linq;
using com.game.data.bean;

/// <summary>
/// Base of the panels' data holders (PadDataManager._xxxData). Each holder keeps what the server
/// sent for its panel; CheckPadRed tells whether the panel's main-screen icon shows a red dot.
/// </summary>
public class PadData_base
{
    /// <summary>
    /// False here: a holder without anything to claim shows no red dot.
    /// </summary>
    public virtual bool CheckPadRed()
    {
        return false;
    }

    /// <summary>
    /// Which tabs of a panel are open, in tab order. A panel's tabs are the menu rows whose POS is
    /// the tabs' toggle group (given here as text, e.g. "7" for the welfare hall), taken by id;
    /// each is open once SystemManager finds it unlocked ("-1"). Tabs past the rows have no lock.
    /// </summary>
    public bool[] ToggleOpenCheck(string group)
    {
        return TabsOpen(int.Parse(group));
    }

    /// <summary>
    /// The open state of up to MaxTabs tabs of the toggle group (see ToggleOpenCheck).
    /// </summary>
    public static bool[] TabsOpen(int group)
    {
        bool[] open = new bool[MaxTabs];
        for (int i = 0; i < MaxTabs; i++)
        {
            open[i] = true;
        }
        List<T_base_menu_authority> rows = LoadConfigManager.MenuAuthorityContainer.list
            .Where(o => o.POS == group).OrderBy(o => o.MENU_AUTHORITY_ID).ToList();
        for (int i = 0; i < rows.Count && i < MaxTabs; i++)
        {
            open[i] = SystemManager.instance.IsMenuAuthorityOpened((uint)rows[i].MENU_AUTHORITY_ID) == "-1";
        }
        return open;
    }

    public const int MaxTabs = 16;
}
