using System.Text.RegularExpressions;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// Runs a link of the game's text ([url=link]...[/url] in labels, link table rows, tip icons):
/// "openui_Name[_tab]" opens that panel from the HUD, "AutoMis_taskId" tracks that task, a bare
/// map id (the dungeon rows' links) transfers to that map. The parts are separated by '_'; a tab
/// part is left to the panel. On a button, a click runs the link of its label.
/// </summary>
public class UrlTrigger : MonoBehaviour
{
    void OnClick()
    {
        Match url = Regex.Match(GetComponentInChildren<UILabel>().text, @"\[url=([^\]]*)\]");
        if (url.Success)
        {
            Linkfun(url.Groups[1].Value);
        }
    }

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
                if (parts.Length > 1)
                {
                    DoMission(parts[1].ToInt());
                }
                break;
            default:
                Debug.LogWarning("UrlTrigger: no action for link " + link);
                break;
        }
    }

    /// <summary>
    /// Tracks a task: a daily task runs as the AI's mission act; a game task walks (across maps if
    /// needed) to its target NPC.
    /// </summary>
    static void DoMission(int taskId)
    {
        T_base_daily_task daily;
        T_base_game_task task;
        T_base_npc npc;
        if (LoadConfigManager.DailyTaskContainer.dict.TryGetValue(taskId, out daily))
        {
            PlayController.Instance.components.aiMgr.doAct(new AIActDoMission(daily));
        }
        else if (LoadConfigManager.GameTaskContainer.dict.TryGetValue(taskId, out task)
            && LoadConfigManager.NpcContainer.dict.TryGetValue(task.TARGET_NPC_ID, out npc))
        {
            PlayController.Instance.components.aiMgr.doAct(new AIActCrossMapMove(0, npc.MAP_ID, npc.POS_X, npc.POS_Y, 0, 0));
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
            case "ActivityHall": ActivityHall.Open(); break;
            default:
                Debug.LogWarning("UrlTrigger: no panel for openui_" + name);
                break;
        }
    }
}
