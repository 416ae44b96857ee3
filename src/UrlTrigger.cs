using com.game.data.bean;
using UnityEngine;

/// <summary>
/// Follows a link of the "[url=...]" kind the configs and chat texts carry. "openui_Name[_tab]"
/// opens the panel Name from the main screen (the tab part is left to the panel); a map id, as the
/// dungeon rows give, transfers to that map. Links of other kinds are only logged.
/// </summary>
public static class UrlTrigger
{
    public static void Linkfun(string link)
    {
        if (string.IsNullOrEmpty(link))
        {
            return;
        }
        int mapId;
        if (int.TryParse(link, out mapId))
        {
            T_base_map baseMap;
            if (LoadConfigManager.MapContainer.dict.TryGetValue(mapId, out baseMap))
            {
                CServicesMap.SendMapTransfer(baseMap.MAP_ID, baseMap.TYPE);
            }
            return;
        }
        string[] parts = link.Split('_');
        if (parts[0] != "openui" || parts.Length < 2 || GUIManager.MainGUIPanel == null)
        {
            Debug.Log("UrlTrigger: no action for link " + link);
            return;
        }
        Pad_MainGUI main = GUIManager.MainGUIPanel;
        switch (parts[1])
        {
            case "charge":
                main.showOnlineShop();
                break;
            case "social":
                main.ShowPad_SocialInfo();
                break;
            case "playerShop":
                main.ShowPlayerShop();
                break;
            case "MechanicalArmor":
                main.ShowPad_MechanicalArmor();
                break;
            case "Partner":
                main.ShowPad_Partner();
                break;
            case "BuildEquip":
                main.ShowPad_BuildEquip();
                break;
            case "RoleInfo":
                main.ShowPad_RoleInfo();
                break;
            case "GuildFreight":
                main.ShowGuildFreight();
                break;
            default:
                Debug.Log("UrlTrigger: no panel for link " + link);
                break;
        }
    }
}
