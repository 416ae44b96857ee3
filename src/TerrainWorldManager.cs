/*
 * Loads a map's scene from an asset bundle as a coroutine, then finds the scene's root object and
 * TerrainWorldConfig, applies the player's water, particle and fog settings, and creates a trigger
 * object for each configured trigger of that map. LoadMap runs LoadScene, UnloadScene and
 * LoadTerrainObject in that order, uses isLoadingMap so overlapping calls wait, and gets the scene
 * load's result back through m_isError. Static helpers cast rays straight down to put points on
 * the ground. Delivery particles spawned here are tracked in deleveryDict, shown or hidden about
 * once a second by distance to the player, and removed together on map change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Diagnostics;
using AssetBundles;
using com.game.data.bean;
using Mogo.Util;

/// <summary>
/// 目前是一次加载整个地图资源
/// </summary>
public class TerrainWorldManager : MonoBehaviour {
    public GameObject terrainRootGo;
    /// <summary>
    /// Bit mask with only layer 22 set, used as the ground filter by RaycastPos, JumpRayCast and
    /// RayCastOnGround.
    /// </summary>
    private static int groundLayer = (1 << 22);
    public TerrainWorldConfig terrainConfig;
    private bool isLoadingMap = false;
    /// <summary>
    /// Shared static hit results that RaycastPos and RaycastHeight overwrite on every call, so
    /// callers should read the returned position rather than these fields.
    /// </summary>
    static RaycastHit hitgroundPos;
    static RaycastHit hitgroundHeight;
    /// <summary>
    /// Id of the timer LoadScene starts to advance the loading bar, 0 when none is running;
    /// fakestep is the step that timer last reported.
    /// </summary>
    uint FakeTimer = 0;
    int fakestep = 0;
    /// <summary>
    /// Set by LoadScene when the scene name is empty; LoadMap reads it after the load and clears
    /// it.
    /// </summary>
    private bool m_isError;
    /// <summary>
    /// Maps each spawned delivery particle to the head-info id returned for it, 0 when no name was
    /// given; filled by AddSceneDeliveryParticle, scanned by CheckPlayerDis and emptied by
    /// RemoveAllDelivery.
    /// </summary>
    private Dictionary<GameObject, int> deleveryDict=new Dictionary<GameObject, int>();
    private float dispearDis = 15f;    //玩家可见范围 超出范围就关特效
    /// <summary>
    /// Time.time after which Update next runs CheckPlayerDis.
    /// </summary>
    private float checkdeleverytimer = 0;

    /// <summary>
    /// Does nothing until LoadTerrainObject has found the map's root object.
    /// </summary>
    public void ControlSceneParticle(int level)
    {
        if (terrainRootGo == null)
        {
            return;
        }

        if (terrainConfig!=null)
        {
            terrainConfig.ControlSceneParticleEffect(level);
        }
    }

    public void ControlFogEndDis(float percent)
    {
        if (terrainRootGo==null)
        {
            return;
        }

        if (terrainConfig!=null)
        {
            // The config's fog end is scaled by percent with a floor of 10 units, e.g. 200 * 0.03
            // = 6 becomes 10, while 200 * 0.5 = 100 is kept.
            float visibleDis = terrainConfig.fogEndDistance*percent;

            if (visibleDis<10.0f)
            {
                visibleDis = 10.0f;
            }

            RenderSettings.fogEndDistance = visibleDis;
        }
    }

    public void ControlWaterEffect(int level)
    {
        if (terrainRootGo == null)
        {
            return;
        }

        if (terrainConfig != null)
        {
            terrainConfig.ShowWater(level);
        }
    }

    private void LoadUIObject()
    {
        GUIManager.OpenWindow(open_window_type.MainGUIPanel);
    }

    /// <summary>
    /// Destroys the root only when needDeletOld is true and waits one frame before the optional
    /// garbage collection; terrainConfig is cleared in every case, even when no root was loaded.
    /// </summary>
    public IEnumerator ReleaseTerrianRes( bool needDeletOld,bool needGc = true)
    {
        if (terrainRootGo != null)
        {
            if (needDeletOld)
            {
                UnityEngine.Object.Destroy(terrainRootGo);
                terrainRootGo = null;
                LoggerHelper.Info(" DestroyTerrainObject ");
            }

            yield return null;

            if (needGc)
            {
                UtilityTools.GarbageCollect();
            }
        }
        terrainConfig = null;
    }

    private void LoadTerrainObject(UInt16 mapId)
    {
        // The indexer throws for a missing mapId; LoadMap calls this only after its TryGetValue
        // found the map. The root is looked up by the same MININAME that was passed to LoadScene.
        T_base_map mapTemp = LoadConfigManager.MapContainer.dict[mapId];

        terrainRootGo = GameObject.Find(mapTemp.MININAME);

        terrainConfig = FindObjectOfType<TerrainWorldConfig>();

        // When the root is missing, settings and triggers are skipped, though terrainConfig may
        // already have been found.
        if (terrainRootGo == null)
        {
            return;
        }

        ControlWaterEffect(GameManager.settingController.Waterlevel);
        ControlSceneParticle(GameManager.settingController.ShowSceneParticleLevel);
        ControlFogEndDis(GameManager.settingController.FogEndDistancePercent);
        
        //场景触发点
        foreach (T_base_map_trigger trigger in LoadConfigManager.mapTriggerContainer.list)
        {
            if (trigger.MAPID == mapId)
            {
                // Each trigger of this map gets its own object, set to layer 11 through Util, with
                // a DynamicSceneCollider initialized from the trigger id.
                GameObject go = new GameObject("trigger" + trigger.TRIGGERID);
                Util.SetLayerWithTagFilter(go, 11);
                DynamicSceneCollider temp = go.AddComponent<DynamicSceneCollider>();
                temp.Init(trigger.TRIGGERID);
            }
        }
    }

    public IEnumerator LoadMap(int mapId, bool hide = false)
    {
        // A second caller waits frame by frame until the running load clears isLoadingMap; every
        // exit path below resets the flag so waiters are not stuck.
        while (isLoadingMap)
        {
            LoggerHelper.Warning("warning !!!!!!!! " + mapId + " map is Loading , who want to load it again !!!???");
            yield return null;
        }

        isLoadingMap = true;

        LoggerHelper.Info("----------  begin LoadMap  ----------" + Time.realtimeSinceStartup);

        LoadConfigManager.MapContainer.dict.TryGetValue(mapId, out T_base_map mapTemp);
        // The bar is set to step 8 of 30 before the scene load, which then moves it within 9 to
        // 15.
        SystemManager.Loading.UpadteStep(8, 30, hide);
        if (mapTemp == null)
        {
            UnityEngine.Debug.Log("!!! Invalid Map id " + mapId);
            isLoadingMap = false;
            yield break;
        }
        string loadmapname = mapTemp.MININAME;

        if (m_isError)
        {
            isLoadingMap = false;
            yield break;
        }

        // LoadScene resets m_isError first, and the check after it sees this load's result; a
        // failed load clears the flag again, so it does not stop the next load.
        yield return StartCoroutine(LoadScene(loadmapname, 9, 15, hide));

        // The scene's bundle is unloaded right after loading and before the error check, so this
        // also runs when the load failed.
        UnloadScene(loadmapname);

        if (m_isError)
        {
            m_isError = false;
            isLoadingMap = false;
            yield break;
        }

        LoadTerrainObject((UInt16)mapId);

        // Waits one extra frame while the object cache still reports objects being cached.
        if (GameManager.objectCacheMgr.cachingObjNum > 0)
        {
            yield return null;
        }

        // The main panel arrow is shown only for character levels 9 to 45 inclusive.
        if (PlayerManager.characterInfo.level >= 9 && PlayerManager.characterInfo.level <= 45)
        {
            GUIManager.MainGUIPanel.ShowArrow(true, false);
        }

        isLoadingMap = false;

        LoggerHelper.Info("---------- end MapLoad ----------" + Time.realtimeSinceStartup);
    }

    /// <summary>
    /// 地图切换时把主界面的东西重新初始化
    /// </summary>
    public void MapChangeInitPanel()
    {
        LoadUIObject();
    }

    public static Vector3 RaycastPos(Vector3 pos)
    {
        // Casts down from height 1000 with unlimited range; without a hit the input position is
        // returned unchanged.
        if (Physics.Raycast(new Vector3(pos.x, 1000.0f, pos.z), Vector3.down, out hitgroundPos, Mathf.Infinity, groundLayer))
        {
            pos = hitgroundPos.point;
        }
        return pos;
    }

    public static Vector3 JumpRayCast(Vector3 pos)
    {
        RaycastHit hit;
        // Casts down from height 200 for 300 units, reaching y = -100; unlike RaycastPos, a miss
        // sets y to 0 and keeps x and z.
        if (Physics.Raycast(new Vector3(pos.x, 200.0f, pos.z), Vector3.down, out hit, 300.0f, groundLayer))
        {
            pos = hit.point;
        }
        else
        {
            pos.y = 0;
        }
        return pos;
    }


    public static Vector3 RaycastHeight(Vector3 pos, SceneLayer layer, float baseHeight = 0f)
    {
        // Uses the given layer and lifts the hit by baseHeight, e.g. a hit at y 3.5 with
        // baseHeight 0.5 returns y 4. A miss returns pos unchanged, without baseHeight.
        if (Physics.Raycast(new Vector3(pos.x, 200.0f, pos.z), Vector3.down, out hitgroundHeight, 300.0f, 1 << (int)layer))
        {
            pos = new Vector3(hitgroundHeight.point.x, hitgroundHeight.point.y + baseHeight, hitgroundHeight.point.z);
        }
        return pos;
    }

    public static bool RayCastOnGround(Vector3 pos)
    {
        if (Physics.Raycast(new Vector3(pos.x, 200.0f, pos.z), Vector3.down, 300.0f, groundLayer))
        {
            return true;
        }
        return false;
    }

    IEnumerator LoadScene(string sceneName, int processMin, int processMax, bool hide)
    {
        LoggerHelper.Info("LoadScene start" + sceneName + Time.realtimeSinceStartup);
        // Resetting here means m_isError reflects only this load.
        m_isError = false;
        fakestep = 0;
        if (string.IsNullOrEmpty(sceneName))
        {
            UnityEngine.Debug.Log(sceneName + " obj is empty");
            m_isError = true;
            yield break;
        }

        // A repeating TimerHeap timer raises the bar one step per tick, capped at processMax,
        // while the loop below also writes bundle progress to it.
        FakeTimer = TimerHeap.AddTimer(0, 100, delegate()
            {
                fakestep++;
                if (fakestep > processMax)
                {
                    fakestep = processMax;
                }
                SystemManager.Loading.UpadteStep(fakestep, 30, hide);
            });

        ABLoadInfo loadInfo = GameManager.assetBundleNew.CreatScene(sceneName, false, true, false, true);

        float process = processMax - processMin;
        int progress = 0;
        while (!loadInfo.IsDone)
        {
            // Maps the operation's 0..1 progress into processMin..processMax; with 9 and 15,
            // progress 0.5 gives (int)(0.5 * 6 + 9) = 12.
            progress = (int)(((AssetBundleLoadLevelOperation)loadInfo.opration).GetProgress() * process + processMin);
            SystemManager.Loading.UpadteStep(progress, 30, hide);
            yield return null;
        }
        ABLoadInfo.Release(loadInfo);

        // The empty-name exit returns before the timer is created, so only this path has one to
        // remove.
        if (FakeTimer != 0)
        {
            TimerHeap.DelTimer(FakeTimer);
            FakeTimer = 0;
        }

        LoggerHelper.Info("LoadScene over" + sceneName + Time.realtimeSinceStartup);
    }

    public void UnloadScene(string sceneName)
    {
        AssetBundleManager.UnloadAssetBundle(AssetbundlePath.GetSceneAssetbundlePath(sceneName), false, false);
    }
   
    public IEnumerator AddSceneDeliveryParticle(string deliveryName, List<Vector2> poss,List<string> name_ = null,bool isDelivery=false)
    {
        // Nothing is loaded for an empty list.
        if (poss.Count == 0)
        {
            yield break;
        }

        ABLoadInfo loadInfo = GameManager.assetBundleNew.CreatParticleAB(deliveryName, true, true, false);

        while (!loadInfo.IsDone)
        {
            yield return null;
        }

        // loadInfo is released on this exit as well as after the loop.
        if (loadInfo.objInst == null)
        {
            ABLoadInfo.Release(loadInfo);
            yield break;
        }

        for (int i = 0; i < poss.Count; i++)
        {
            GameObject particleMain = (UnityEngine.Object.Instantiate(loadInfo.objInst) as GameObject);
            // Each Vector2 gives x and z; the height comes from the ground raycast plus 0.2, e.g.
            // (5, 8) over ground at y 1 lands at (5, 1.2, 8). With no ground hit, the input y of 2
            // stays, giving 2.2.
            particleMain.transform.position = RaycastPos(new Vector3(poss[i].x, 2f, poss[i].y)) + new Vector3(0f, 0.2f, 0f);
            particleMain.SetActive(true);
            int headid = 0;
            // name_ is indexed in step with poss, so when given it needs at least as many entries.
            if (name_ != null)
            {
                headid = GUIManager.headsDisplay.AddHeadInfo_delivery(particleMain, name_[i]);
            } 
            // Only particles flagged as delivery are tracked for distance hiding and later
            // removal.
            if (isDelivery)
            {
                deleveryDict[particleMain] = headid;
            }
        }

        ABLoadInfo.Release(loadInfo);
    }

    /// <summary>
    /// 加载场景特效
    /// </summary>
    public IEnumerator AddSceneDynamicPaticle(int mapID)
    {
        if (LoadConfigManager.mapeffectContainer.Dict.ContainsKey(mapID))
        {
            List<T_base_map_effect> mapeffect = LoadConfigManager.mapeffectContainer.Dict[mapID];
            for (int i=0;i<mapeffect.Count;i++)
            {
                // Effects load one after another, each waiting for the previous, and each instance
                // is put under the terrain root when one exists.
                ABLoadInfo loadInfo = GameManager.assetBundleNew.CreatParticleAB(mapeffect[i].EFFECT_NAME, false, true, true);
                while (!loadInfo.IsDone)
                {
                    yield return null;
                }
                GameObject obj = loadInfo.objInst as GameObject;
                if (terrainRootGo != null)
                {
                    obj.transform.SetParent(terrainRootGo.transform);
                }
                obj.SetActive(true);
                ABLoadInfo.Release(loadInfo); 
            }
        }
    }

    
    /// <summary>
    /// 切换场景 删除剧情效果点
    /// </summary>
    public void RemoveAllDelivery()
    {
        // Each tracked particle's head info is removed by its stored id and the object is returned
        // to the object cache before the dictionary is emptied.
        foreach (var item in deleveryDict)
        {
            GUIManager.headsDisplay.RemoveHeadInfo_delivery(item.Value);
            GameManager.objectCacheMgr.DeSpawnGameobject(CacheType.ResName_Particle, item.Key);
        }
        deleveryDict.Clear();
    }

    void CheckPlayerDis()
    {
        if (PlayController.Instance == null||PlayController.Instance.CacheTrans==null)
        {
            return;
        }

        Vector3 pos = PlayController.Instance.CacheTrans.position;

        // A particle farther than dispearDis (15) from the player is deactivated and reactivated
        // once back in range; destroyed entries are skipped but stay in the dictionary.
        foreach (var item in deleveryDict)
        {
            GameObject go = item.Key;
            if (go!=null)
            {
                float dis = Vector3.Distance(go.transform.position, pos);
                if(dis>dispearDis)
                {
                    if (go.activeSelf)
                    {
                        go.SetActive(false);
                    }
                }
                else
                {
                    if (!go.activeSelf)
                    {
                        go.SetActive(true);
                    }
                }
            }
        }
    }

    void Update()
    {
        // Limits the distance check to about once a second of game time; it runs on the first
        // frame because the timer starts at 0.
        if(checkdeleverytimer<Time.time)
        {
            CheckPlayerDis();
            checkdeleverytimer = Time.time + 1;
        }
    }

}

[Serializable]
public class WorldMapInfo
{
    public Transform worldGo;
    public Transform cameraPos;

    /// <summary>
    /// Name of the assigned transform, or null when none is set.
    /// </summary>
    public string worldgoname
    { 
        get 
        {
            if (worldGo != null)
            {
                return worldGo.transform.name;
            }
            return null;
        } 
    }
}
