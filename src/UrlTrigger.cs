using com.game.data.bean;
using UnityEngine;

/// <summary>
/// Runs a link of the game's text ([url=link]...[/url] in labels, link table rows, tip icons):
/// "openui_Name[_tab]" opens that panel from the HUD, "AutoMis_taskId" starts doing a daily
/// task, a bare map id (the dungeon rows' links) transfers to that map. The parts are separated
/// by '_'; a tab part is left to the panel.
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
        T_base_map map;
        if (int.TryParse(link, out mapId))
        {
            if (LoadConfigManager.MapContainer.dict.TryGetValue(mapId, out map))
            {
                CServicesMap.SendMapTransfer(map.MAP_ID, map.TYPE);
            }
            return;
        }
        string[] parts = link.Split('_');
        switch (parts[0])
        {
            case "openui":
                if (parts.Length > 1)
                {
                    OpenUI(parts[1]);
                }
                break;
            case "AutoMis":
                T_base_daily_task daily;
                if (parts.Length > 1 && LoadConfigManager.DailyTaskContainer.dict.TryGetValue(parts[1].ToInt(), out daily))
                {
                    PlayController.Instance.components.aiMgr.doAct(new AIActDoMission(daily));
                }
                break;
            default:
                Debug.LogWarning("UrlTrigger: no action for link " + link);
                break;
        }
    }

    static void OpenUI(string name)
    {
        Pad_MainGUI main = GUIManager.MainGUIPanel;
        if (main == null)
        {
            return;
        }
        switch (name)
        {
            case "social": main.ShowPad_SocialInfo(); break;
            case "playerShop": main.ShowPlayerShop(); break;
            case "MechanicalArmor": main.ShowPad_MechanicalArmor(); break;
            case "Partner": main.ShowPad_Partner(); break;
            case "BuildEquip":
            case "smithy":
            case "compose": main.ShowPad_BuildEquip(); break;
            case "RoleInfo": main.ShowPad_RoleInfo(); break;
            case "charge": main.showOnlineShop(); break;
            case "CopyMap": main.OnClickCopyMap(); break;
            case "skill": main.ShowPad_Skill(); break;
            case "clan": main.ShowPad_Clan(); break;
            case "activity": main.ShowPad_ActiveNew(); break;
            case "GuildFreight": main.ShowGuildFreight(); break;
            case "bagPad": main.ShowPad_Bad(); break;
            case "worldboss": main.showPad_Boss(); break;
            default:
                Debug.LogWarning("UrlTrigger: no panel for openui_" + name);
                break;
        }
    }
}
