using System.Collections;
using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// Changing maps, and the points of the map the player reaches while walking: a jump point (jump
/// table, within STARTAREA of POS_X/POS_Y) on the same map asks for the jump, one leading to
/// another map (TO_ID) asks for the map change, an instance entrance on the map asks to enter it,
/// and entering or leaving a safe area is told to the server. The tables' positions and areas are
/// in server units (world units times Astar.Scale).
/// </summary>
public partial class MapManager
{
    /// <summary>
    /// Distance from an instance entrance (its POS_X/POS_Y) at which the player enters it, in
    /// server units.
    /// </summary>
    public float CopyMapEnterDistance = 75f;

    /// <summary>
    /// Loads the maps' scenes; made at the first map change.
    /// </summary>
    private TerrainWorldManager terrain;
    private readonly List<SafetyArea> safetyAreas = new List<SafetyArea>();
    private bool inSafeArea;

    /// <summary>
    /// The point the player stands on and has already acted on (0: none), so standing on it does
    /// not ask again.
    /// </summary>
    private int curJumpId;
    private int curCrossId;
    private int curCopyId;

    /// <summary>
    /// Maps where dropped items fly to the player by themselves: inside an instance.
    /// </summary>
    public bool isFlyDropItemMap()
    {
        return GameDataManager.levelData.InLevel;
    }

    /// <summary>
    /// Goes to another map: the old scene goes (its music fades), then the map's walk grid and
    /// scene load, its effects are added, the main screen is set up again and its music plays.
    /// </summary>
    public void processMapChange(int mapId)
    {
        currentId = mapId;
        // The old map's music fades out while the new one loads.
        GameManager.audioManager.ChangeMapCallBack();
        MonsterManager.Instance.RemoveAll();
        curJumpId = curCrossId = curCopyId = 0;
        inSafeArea = false;
        safetyAreas.Clear();
        T_base_map map;
        if (LoadConfigManager.MapContainer.dict.TryGetValue(mapId, out map) && !string.IsNullOrEmpty(map.PK_AREA))
        {
            foreach (string entry in map.PK_AREA.Split(';'))
            {
                string[] p = entry.Split(',');
                if (p.Length == 3)
                {
                    SafetyArea area = new SafetyArea();
                    area.x = float.Parse(p[0]);
                    area.y = float.Parse(p[1]);
                    area.radius = float.Parse(p[2]);
                    safetyAreas.Add(area);
                }
            }
        }
        if (terrain == null)
        {
            terrain = gameObject.AddComponent<TerrainWorldManager>();
        }
        if (PlayController.Instance == null)
        {
            // The player's character enters with the first map; it takes its place from
            // characterInfo once it starts.
            new GameObject("MainPlayer").AddComponent<PlayController>();
        }
        StartCoroutine(ChangeMap(mapId));
    }

    private IEnumerator ChangeMap(int mapId)
    {
        terrain.RemoveAllDelivery();
        yield return StartCoroutine(terrain.ReleaseTerrianRes(true));
        yield return StartCoroutine(new SvrMapConfig().LoadMapConfig0(mapId));
        yield return StartCoroutine(terrain.LoadMap(mapId));
        StartCoroutine(terrain.AddSceneDynamicPaticle(mapId));
        terrain.MapChangeInitPanel();
        // The map is in: the loading screen reaches its last step and goes (sounds play again),
        // and what is in view may arrive.
        SystemManager.IsChangingMap = false;
        SystemManager.Loading.UpadteStep(30, 30, false);
        GameManager.audioManager.LoadMapMusics(mapId);
        // The first map after a login: the holders build their lists from the login data.
        if (!SystemManager.instance.IsGameDataInit)
        {
            SystemManager.instance.IsGameDataInit = true;
            SystemManager.instance.InitGameData();
        }
    }

    /// <summary>
    /// The player's position in server units.
    /// </summary>
    private static Vector3 PlayerPos()
    {
        return APP.GetRealGamePos(PlayController.Instance.CacheTrans.position);
    }

    /// <summary>
    /// The jump point of this map the player stands in, leading to another map (toOtherMap) or
    /// within this one; null when there is none.
    /// </summary>
    private T_base_jump_point StandingJumpPoint(bool toOtherMap)
    {
        Vector3 pos = PlayerPos();
        foreach (T_base_jump_point point in LoadConfigManager.Jump_pointContainer.list)
        {
            bool otherMap = point.TO_ID != 0 && point.TO_ID != currentId;
            if (point.MAP_ID != currentId || otherMap != toOtherMap)
            {
                continue;
            }
            float dx = pos.x - point.POS_X;
            float dz = pos.z - point.POS_Y;
            if (dx * dx + dz * dz <= (float)point.STARTAREA * point.STARTAREA)
            {
                return point;
            }
        }
        return null;
    }

    /// <summary>
    /// Standing on a jump point of this map asks the server for the jump (once per stay; not
    /// while jumping).
    /// </summary>
    public void EnterJumpPoint()
    {
        if (PlayController.Instance.ObState == ObjectState.Jump)
        {
            return;
        }
        T_base_jump_point point = StandingJumpPoint(false);
        int id = point != null ? point.JUMP_ID : 0;
        if (id != 0 && id != curJumpId)
        {
            CServicesMap.SendJump(id);
        }
        curJumpId = id;
    }

    /// <summary>
    /// Standing on a jump point leading to another map asks the server for that map (once per
    /// stay), through the transfer point (type 3).
    /// </summary>
    public void EnterCrossToChangeMap()
    {
        T_base_jump_point point = StandingJumpPoint(true);
        int id = point != null ? point.JUMP_ID : 0;
        if (id != 0 && id != curCrossId)
        {
            CServicesMap.SendChangeMap(point.TO_ID, 3);
        }
        curCrossId = id;
    }

    /// <summary>
    /// Reaching an instance's entrance on this map (outside instances) asks to enter it (once per
    /// stay).
    /// </summary>
    public void EnterCopyMap()
    {
        if (GameDataManager.levelData.InLevel)
        {
            return;
        }
        Vector3 pos = PlayerPos();
        int id = 0;
        foreach (T_base_instance ins in LoadConfigManager.InstanceContainer.list)
        {
            float dx = pos.x - ins.POS_X;
            float dz = pos.z - ins.POS_Y;
            if (ins.MAP_ID == currentId && dx * dx + dz * dz <= CopyMapEnterDistance * CopyMapEnterDistance)
            {
                id = ins.INSTANCE_ID;
                break;
            }
        }
        if (id != 0 && id != curCopyId)
        {
            CServicesInstance.InstanceTransfer(id);
        }
        curCopyId = id;
    }

    /// <summary>
    /// Tells the server when the player walks into or out of one of the map's safe areas.
    /// </summary>
    public void SafeAreaJudge()
    {
        Vector3 pos = PlayerPos();
        bool inside = false;
        foreach (SafetyArea area in safetyAreas)
        {
            if (area.Contains(pos))
            {
                inside = true;
                break;
            }
        }
        if (inside == inSafeArea)
        {
            return;
        }
        inSafeArea = inside;
        if (inside)
        {
            CServicesMap.SendEnterSafeArea();
        }
        else
        {
            CServicesMap.SendLeaveSafeArea();
        }
    }
}
