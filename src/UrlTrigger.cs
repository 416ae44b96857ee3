using System.Text.RegularExpressions;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// Runs a link of the game's text ([url=link]...[/url] in labels, link table rows, tip icons):
/// "openui_Name[_tab]" opens that panel from the HUD, "AutoMis_taskId" tracks that task, a bare
/// map id (the dungeon rows' links) transfers to that map, or enters the daily event it is the map of. The parts are separated by '_'; a tab
/// part is left to the panel ("openui_PropTips_1|2" tip that an activity is not open yet or no
/// more today). On a button, a click runs the link of its label.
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
            if (LoadConfigManager.MapContainer.dict.TryGetValue(mapId, out map) && !EnterEvent(map.TYPE))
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
                    OpenUI(parts[1], parts.Length > 2 ? parts[2] : "");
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
    /// Tracks a task: a daily task offered walks to its giver (START_NPC_ID), a talk daily
    /// (FUN_TYPE 70) to the NPC it is handed in to, any other daily runs as the AI's mission act;
    /// a game task walks (across maps if needed) to its target NPC, or to its finish NPC once it is
    /// ready. The NPC's dialog opens on arrival.
    /// </summary>
    static void DoMission(int taskId)
    {
        MissionData data = PadDataManager._missionData;
        T_base_daily_task daily;
        T_base_game_task task;
        T_base_npc npc;
        int npcId = 0;
        if (LoadConfigManager.DailyTaskContainer.dict.TryGetValue(taskId, out daily))
        {
            if (data.GetAcceptMisByID(taskId) != null)
            {
                npcId = daily.START_NPC_ID;
            }
            else if (daily.FUN_TYPE == MissionData.FUN_TYPE_70)
            {
                npcId = daily.FINISH_NPC_ID != 0 ? daily.FINISH_NPC_ID : daily.TARGET_NPC_ID;
            }
            else
            {
                PlayController.Instance.components.aiMgr.doAct(new AIActDoMission(daily));
            }
        }
        else if (LoadConfigManager.GameTaskContainer.dict.TryGetValue(taskId, out task))
        {
            PlayerTaskData held = data.GetMisMsgByID(taskId);
            npcId = held != null && held.SubmitState == 1 && task.FINISH_NPC_ID != 0 ? task.FINISH_NPC_ID : task.TARGET_NPC_ID;
        }
        if (LoadConfigManager.NpcContainer.dict.TryGetValue(npcId, out npc))
        {
            AIActCrossMapMove act = new AIActCrossMapMove(0, npc.MAP_ID, npc.POS_X, npc.POS_Y, npc.NPC_ID, 0);
            T_base_map map;
            // On another map the walk starts once the transfer there is asked for (the act waits
            // for the map), as the boss hub's walks do.
            if (npc.MAP_ID != MapManager.Instance.currentId && LoadConfigManager.MapContainer.dict.TryGetValue(npc.MAP_ID, out map))
            {
                CServicesMap.SendMapTransfer(map.MAP_ID, map.TYPE, () => PlayController.Instance.components.aiMgr.doAct(act));
                return;
            }
            PlayController.Instance.components.aiMgr.doAct(act);
        }
    }

    /// <summary>
    /// A daily event's map, named by the event's battle type (5, 6, 7 as SEnterMap's
    /// ExitBattleHandler enters them, 9 the martial contest), is entered through the event's own
    /// request.
    /// </summary>
    static bool EnterEvent(int battleType)
    {
        switch (battleType)
        {
            case 5: CservicesDailyActivity.SendEnterQzbg(); return true;
            case 6: CservicesDailyActivity.SendEnterSzhj(); return true;
            case 7: CservicesDailyActivity.SendEnterHldz(); return true;
            case (int)BattleType.BATTLE_TYPE_WLXZ: CservicesDailyActivity.SendEnterWlxz(); return true;
        }
        return false;
    }

    static void OpenUI(string name, string tab)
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
            case "compose":
                main.ShowPad_BuildEquip();
                // The tab (0 strengthen, 1 compose, 2 wash, 3 gems) is the one the smithy opens on.
                if (tab != "" && GUIManager._Pad_BuildEquip != null)
                {
                    GUIManager._Pad_BuildEquip.SetCurrentToggle(tab.ToInt());
                }
                break;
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
            case "PropTips":
                // The activity hall's link of an activity not open (1 not yet, 2 not today) tells why.
                UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("guildfreight", tab == "1" ? "activitystate3" : "activitystate4"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
                break;
            default:
                Debug.LogWarning("UrlTrigger: no panel for openui_" + name);
                break;
        }
    }
}
