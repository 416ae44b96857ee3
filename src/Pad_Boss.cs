/*
 * Drives a tabbed boss pad with five tabs (world, personal, wild, luck and digong bosses). Four
 * tabs list bosses from PadDataManager._bossData, and the luck tab shows the single boss named by
 * CurLuckBossID. On enable, InitPanelData fills each list by cloning a template entry into its
 * grid and turning on the first entry's toggle, then sends service requests. Toggle callbacks
 * first set CurrentToggleIndex or the selected BossIns, then call the matching Update method,
 * which returns early unless its tab is current. Each Update method spawns a rotatable model
 * through SpawnMonster, fills name and reward grids, and ends in UpdateRefreshTime, which loads
 * LeftTime for Update to count down once a second. Challenge and transfer buttons check map level,
 * and for transfers VIP status, before sending map or instance requests and closing the pad.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

/// <summary>
/// XLua.Hotfix marks the class for xLua hotfix injection, so its methods can be replaced from Lua
/// at runtime; renaming a method or changing its signature can detach any Lua patch written against
/// it.
/// </summary>
[XLua.Hotfix]
public class Pad_Boss : PadBase
{
    [HeaderAttribute("------------------公共------------------")]
    public UITexture BG;
    /// <summary>
    /// Order must match the tab indices: SetCurrentToggle turns on Toggles[i] only where i equals
    /// CurrentToggleIndex (0 world, 1 personal, 2 wild, 3 luck, 4 digong).
    /// </summary>
    public UIToggle[] Toggles;    // 标签页
    /// <summary>
    /// Indexed like Toggles; SetPanel activates only Panels[CurrentToggleIndex].
    /// </summary>
    public GameObject[] Panels; // 标签页控制的panel
    public GuiModelBag ModelParent;    // 模型父节点
    public GuiBagItem TempBagItem; //temp bagitem
    /// <summary>
    /// Compared in SpawnMonster so that selecting the boss already shown does not spawn its model
    /// again; it starts at 0.
    /// </summary>
    private int LastMonID;  //上一次创建的boss model
    public GameObject RefreshTime; //是否显示刷新时间
    public GameObject RefreshCountDown; //是否显示刷新时间倒计时
    public GameObject HaveRefresh; //可以刷新
    public UILabel RefreshTimeValue; // 刷新时间文本
    /// <summary>
    /// Overwritten by UpdateRefreshTime and reduced by one second per tick in Update; after a
    /// failed lookup it is reset to zero seconds, which shows the can-refresh state.
    /// </summary>
    TimeData LeftTime = new TimeData(0);  //刷新倒计时
    /// <summary>
    /// InitPanelData appends four lists; index 0 receives world boss toggles, 1 personal, 2 wild
    /// and 3 digong. Only entries cloned by the Init methods are added, not children already
    /// present in a grid.
    /// </summary>
    public List<List<UIToggle>> BossToggles = new List<List<UIToggle>>(); //4种boss的toggles
    bool DealDataDone;

    /// <summary>
    /// Time.time of the last one-second countdown tick in Update.
    /// </summary>
    float t;
    /// <summary>
    /// Active tab: 0 world, 1 personal, 2 wild, 3 luck, 4 digong. Each Update*Boss method returns
    /// at once unless this matches its tab, so callers must set it before calling them.
    /// </summary>
    public int CurrentToggleIndex;
    /// <summary>
    /// Loads asynchronously through LuaHelper; done, when given, runs only after BG has its
    /// texture, so anything that needs the background belongs in that callback.
    /// </summary>
    public void LoadAllTexture(Action done = null)
    {
        LuaHelper.LoadTexture("fbbg", (obj) =>
        {
            BG.mainTexture = obj;
            if (done != null)
            {
                done();
            }
        });
    }

    public void UnloadAllTexture()
    {
        // Releases the key loaded by LoadAllTexture; OnDisable calls this before destroying the
        // pad.
        LuaHelper.UnloadObject("fbbg", false);
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        InitPanelData();
        CServicesBattle.SendGetMonsterDeadTime();
    }

    // 初始化panel数据
    public void InitPanelData()
    {
        // Four lists are appended on every call, before the Init methods below index into them.
        // InitLuckBoss is not among the calls here, so the luck tab's content depends on whoever
        // calls it.
        for (int i = 0; i < 4; i++)
        {
            BossToggles.Add(new List<UIToggle>());
        }
        CServicesAuction.SendGetAuctionLast15();
        InitWorldBoss();
        InitPersonalBoss();
        InitWildBoss();
        InitDigongBoss();
        CServicesBattle.SendGetLuckBoss();
        // Clicking any of these five masks deactivates the mask's own parent object through
        // OnClickMask.
        UIEventListener.Get(WildBossJoinMask.gameObject).onClick = OnClickMask;
        UIEventListener.Get(WildBossRankMask.gameObject).onClick = OnClickMask;
        UIEventListener.Get(WorldBossRankMask.gameObject).onClick = OnClickMask;
        UIEventListener.Get(LuckBossRankMask.gameObject).onClick = OnClickMask;
        UIEventListener.Get(LuckBossJoinMask.gameObject).onClick = OnClickMask;
        DealDataDone = true;
    }
    int HorseRightLimit = 250;    //马跑出UI右边的地方
    /// <summary>
    /// Stays 0 until InitLuckBoss derives it from the label width.
    /// </summary>
    int HorseLeftLimit;   //马跑出UI左边的地方
    /// <summary>
    /// Multiplied by Time.deltaTime in Update, so this is the distance moved per second as
    /// Transform.Translate measures it.
    /// </summary>
    float HorseRaceSpeed = 0.15f;
    /// <summary>
    /// Runs every frame whatever tab is open: a one-second countdown driven by Time.time, then the
    /// scrolling of HorseRaceLabel.
    /// </summary>
    void Update()
    {
        // t is reset to the current time instead of being advanced by one second, so at most one
        // second is taken off per frame and lost time is not made up; after a 2.5-second stall
        // only one second is subtracted.
        if (Time.time - t >= 1.0f)
        {
            t = Time.time;
            // The label is written before the decrement, so it shows the value at the start of the
            // tick: with 2 seconds left the ticks show the 2-, 1- and 0-second values, and on the
            // third tick the can-refresh object replaces the countdown.
            RefreshTimeValue.text = LeftTime.ToFormatString(3);
            if (LeftTime.ToSeconds() > 0)
            {
                HaveRefresh.SetActive(false);
                RefreshCountDown.SetActive(true);
				LeftTime.MinusSec();
            }
            else
            {
                HaveRefresh.SetActive(true);
                RefreshCountDown.SetActive(false);
            }
        }
        // Once the leftward movement carries the label's local x below HorseLeftLimit, it jumps
        // back to HorseRightLimit. While the limit is still 0, the label wraps as soon as x turns
        // negative.
        if (HorseRaceLabel.transform.localPosition.x < HorseLeftLimit)
        {
            HorseRaceLabel.transform.localPosition = new Vector3(HorseRightLimit, 0f, 0f);
        }
        HorseRaceLabel.transform.Translate(Vector3.left * Time.deltaTime * HorseRaceSpeed);
    }

    // 更新刷新时间，boss复活时间
    public void UpdateRefreshTime()
    {
        // Each boss tab repeats the same steps for its selected scene monster: TryGetValue writes
        // straight into LeftTime, a positive time shows the countdown, and a zero or missing time
        // becomes a zero TimeData and shows the can-refresh object. With nothing selected, the row
        // is shown but LeftTime keeps its previous value.
        if (CurrentToggleIndex == 0)
        {
            RefreshTime.SetActive(true);
            if (CurWorldBossIns != null)
            {
                if (PadDataManager._bossData.BossRefreshTime.TryGetValue(CurWorldBossIns.mon.SCENE_MONSTER_ID, out LeftTime))
                {
                    if (LeftTime.ToSeconds() > 0)
                    {
                        RefreshTimeValue.text = LeftTime.ToFormatString(3);
                        HaveRefresh.SetActive(false);
                        RefreshCountDown.SetActive(true);
                    }
                    else
                    {
                        LeftTime = new TimeData(0);
                        HaveRefresh.SetActive(true);
                        RefreshCountDown.SetActive(false);
                    }
                }
                else
                {
                    // On a miss TryGetValue has already stored the default value in LeftTime, so a
                    // new zero TimeData is set for Update to format and count.
                    LeftTime = new TimeData(0);
                    HaveRefresh.SetActive(true);
                    RefreshCountDown.SetActive(false);
                }
            }
        }
        else if (CurrentToggleIndex == 1)
        {
            // Personal bosses have no refresh row; LeftTime is left as it was, and Update keeps
            // ticking it while the row is hidden.
            RefreshTime.SetActive(false);
        }
        else if (CurrentToggleIndex == 2)
        {
            RefreshTime.SetActive(true);
            if (CurWildBossIns != null)
            {
                if (PadDataManager._bossData.BossRefreshTime.TryGetValue(CurWildBossIns.mon.SCENE_MONSTER_ID, out LeftTime))
                {
                    if (LeftTime.ToSeconds() > 0)
                    {
                        RefreshTimeValue.text = LeftTime.ToFormatString(3);
                        HaveRefresh.SetActive(false);
                        RefreshCountDown.SetActive(true);
                    }
                    else
                    {
                        LeftTime = new TimeData(0);
                        HaveRefresh.SetActive(true);
                        RefreshCountDown.SetActive(false);
                    }
                }
                else
                {
                    LeftTime = new TimeData(0);
                    HaveRefresh.SetActive(true);
                    RefreshCountDown.SetActive(false);
                }
            }
        }
        else if (CurrentToggleIndex == 3)
        {
            RefreshTime.SetActive(true);
            // The luck tab looks up CurLuckBoss, a scene monster config, directly rather than
            // through a BossIns entry.
            if (CurLuckBoss != null)
            {
                if (PadDataManager._bossData.BossRefreshTime.TryGetValue(CurLuckBoss.SCENE_MONSTER_ID, out LeftTime))
                {
                    if (LeftTime.ToSeconds() > 0)
                    {
                        RefreshTimeValue.text = LeftTime.ToFormatString(3);
                        HaveRefresh.SetActive(false);
                        RefreshCountDown.SetActive(true);
                    }
                    else
                    {
                        LeftTime = new TimeData(0);
                        HaveRefresh.SetActive(true);
                        RefreshCountDown.SetActive(false);
                    }
                }
                else
                {
                    LeftTime = new TimeData(0);
                    HaveRefresh.SetActive(true);
                    RefreshCountDown.SetActive(false);
                }
            }
        }
        else if (CurrentToggleIndex == 4)
        {
            // Uses tab index 4 for digong; BossToggles uses index 3 for the same bosses.
            RefreshTime.SetActive(true);
            if (CurDigongBossIns != null)
            {
                if (PadDataManager._bossData.BossRefreshTime.TryGetValue(CurDigongBossIns.mon.SCENE_MONSTER_ID, out LeftTime))
                {
                    if (LeftTime.ToSeconds() > 0)
                    {
                        RefreshTimeValue.text = LeftTime.ToFormatString(3);
                        HaveRefresh.SetActive(false);
                        RefreshCountDown.SetActive(true);
                    }
                    else
                    {
                        LeftTime = new TimeData(0);
                        HaveRefresh.SetActive(true);
                        RefreshCountDown.SetActive(false);
                    }
                }
                else
                {
                    LeftTime = new TimeData(0);
                    HaveRefresh.SetActive(true);
                    RefreshCountDown.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Disabling also destroys the pad's GameObject, so the grids, BossToggles lists and LastMonID
    /// built while it was shown are not reused.
    /// </summary>
    protected override void OnDisable()
    {
        base.OnDisable();
        UnloadAllTexture();
        Destroy(this.gameObject);
    }


    public void OnClickCloseBtn()
    {
        ShowPad(false);
    }

    //设置标签页toggle
    public void SetCurrentToggle(int index)
    {
        // Only records the index and sets the tab toggles; SetPanel is not called here.
        CurrentToggleIndex = index;
        for (int i = 0; i < Toggles.Length; i++)
        {
            Toggles[i].Set(CurrentToggleIndex == i);
        }
    }

    //设置标签下面的toggle
    public void SetBossToggle(int group, int index)
    {
        // group selects both the tab and the BossToggles list. An index outside that list leaves
        // every entry in it off.
        SetCurrentToggle(group);
        for (int i = 0; i < BossToggles[group].Count; i++)
        {
            BossToggles[group][i].Set(index == i);
        }
    }

    //设置标签页显示
    public void SetPanel()
    {
        // Exactly one panel is active when CurrentToggleIndex is a valid index into Panels; any
        // other value hides them all.
        for (int i = 0; i < Panels.Length; i++)
        {
            Panels[i].SetActive(i == CurrentToggleIndex);
        }
    }

    // 第一级toggle值更新
    public void OnChangeToggleValue()
    {
        // UIToggle.current is the NGUI toggle that fired; only a toggle turning on in tab group
        // 445 is handled, so the one turning off in the same change is ignored. Tabs are told
        // apart by GameObject name, and the index is set before each Update call, since those
        // methods return early on any other tab.
        if (UIToggle.current.value && UIToggle.current.group == 445)
        {
            if (UIToggle.current.name == "WorldBoss")
            {
                CurrentToggleIndex = 0;
                UpdateWorldBoss();
            }
            else if (UIToggle.current.name == "PersonalBoss")
            {
                CurrentToggleIndex = 1;
                UpdatePersonalBoss();
            }
            else if (UIToggle.current.name == "WildBoss")
            {
                CurrentToggleIndex = 2;
                UpdateWildBoss();
            }
            else if (UIToggle.current.name == "LuckBoss")
            {
                CurrentToggleIndex = 3;
                UpdateLuckBoss();
            }
            else if (UIToggle.current.name == "DigongBoss")
            {
                CurrentToggleIndex = 4;
                UpdateDigongBoss();
            }
            // Runs even when the name matches none of the five tabs, and then shows the panel of
            // the unchanged index.
            SetPanel();
        }
    }


    /// <summary>
    /// Shared by every mask registered in InitPanelData; it deactivates the mask's parent, closing
    /// the popup that holds it.
    /// </summary>
    public void OnClickMask(GameObject go)
    {
        go.transform.parent.gameObject.SetActive(false);
    }

    //根据boss配置显示模型
    public void SpawnMonster(com.game.data.bean.T_base_scene_monster mon)
    {
        // Keyed on SCENE_MONSTER_ID: selecting the boss already shown, or switching to a tab whose
        // selection is the same monster, keeps the current model.
        if (mon.SCENE_MONSTER_ID == LastMonID)
        {
            return;
        }
        LastMonID = mon.SCENE_MONSTER_ID;

        //根据模型配置拿到
        var modelShow = LoadConfigManager.ModelShowContainer.dic[mon.STYLE];
        // The ModelShowContainer row for the monster's STYLE supplies the scale, rotation and
        // height used for this UI model.
        var uiScale = modelShow.UISCALE;
        var rot = modelShow.BOSS_ROT;
        var height = modelShow.BOSS_HEIGHT;

        ModelParent.SpawnNuiModel(ModelParent.transform, mon.STYLE, uiScale, rot, null, height);
        // Plain assignment, not +=, so the model's parent holds one drag handler no matter how
        // many models are spawned.
        UIEventListener.Get(ModelParent.transform.parent.gameObject).onDrag = OnDragObject;

    }


    /// <summary>
    /// Found, or added, on ModelParent's first child at the first drag, then reused for later
    /// drags.
    /// </summary>
    UIDragRotation _dragRotate;
    /// <summary>
    /// Drag deltas are divided by 3 before they rotate the model, so a 30-unit drag is passed on as
    /// 10.
    /// </summary>
    void OnDragObject(GameObject go, Vector2 deltaPos)
    {
        if (_dragRotate == null)
        {
            // GetChild(0) requires a spawned model under ModelParent; AddComponent covers a model
            // that has no UIDragRotation.
            _dragRotate = ModelParent.transform.GetChild(0).GetComponent<UIDragRotation>();
            if (_dragRotate == null)
            {
                _dragRotate = ModelParent.transform.GetChild(0).gameObject.AddComponent<UIDragRotation>();
            }
        }
        if (_dragRotate != null)
        {
            _dragRotate.OnDragObject(deltaPos / 3f);
        }
    }

    /// <summary>
    /// Sets CurrentToggleIndex to the same number used to pick the entry in tog; unlike
    /// SetBossToggle, it leaves the tab toggles untouched.
    /// </summary>
    public void SetBossToggleIndex(UIToggle[] tog, int index)
    {
        CurrentToggleIndex = index;
        for (int i = 0; i < tog.Length; i++)
        {
            tog[i].Set(index == i);
        }
    }

    #region 世界BOSS

    [HeaderAttribute("------------------世界Boss------------------")]
    public UIGrid WorldBossGrid;
    public UILabel WorldBossName;
    public UILabel WorldBossDes;
    public UIGrid WorldBossRankRewardGrid;
    public UIGrid WorldBossDropGrid;
    public int CurrentBossToggleIndex;
    /// <summary>
    /// Template cloned by InitWorldBoss whenever the grid has fewer children than there are world
    /// bosses.
    /// </summary>
    public BossIns TempWorldBossIns;
    /// <summary>
    /// Set here only by OnChangeWorldBossToggleValue; while it is null, UpdateWorldBoss and the
    /// challenge button do nothing.
    /// </summary>
    [HideInInspector]
    public BossIns CurWorldBossIns;

    public BossRankRewInfo WorldBossRankInfo;


    public GameObject WorldBossRankMask;
    public GameObject HistorySalePanel;
    public UIGrid HistorySaleGrid;
    public GameObject TempSaleItem;

    public void OnClickWorldBossLookDetail()
    {
        // Opens the rank popup that UpdateWorldBoss fills for the selected boss.
        WorldBossRankInfo.gameObject.SetActive(true);
    }

    public void OnClickWorldBossChallenge()
    {
        // The player's AI action is stopped before the transfer request, which sends the scene
        // monster ID with 7, the same pair the VIP transfer buttons send.
        if (CurWorldBossIns != null)
        {
            PlayController.Instance.components.aiMgr.stop();
            CServicesMap.SendMapTransfer(CurWorldBossIns.mon.SCENE_MONSTER_ID, 7);
            ShowPad(false);
        }
    }

    public void OnClickHisSearchBtn()
    {
        // The history rows are rebuilt from the current HistoryAuctionBossInfoList each time the
        // button is pressed, before the panel appears.
        InitHistorySale();
        HistorySalePanel.SetActive(true);
    }

    public void OnClickCloseHistorySalePanel()
    {
        HistorySalePanel.SetActive(false);
    }

    public void OnChangeWorldBossToggleValue()
    {
        // Group 446 holds the world boss entries; the BossIns on the toggle becomes the selection
        // and is rendered. A toggle with no BossIns is ignored.
        if (UIToggle.current.value && UIToggle.current.group == 446)
        {
            BossIns bi = UIToggle.current.GetComponent<BossIns>();
            if (!bi)
            {
                return;
            }
            CurWorldBossIns = bi;
            UpdateWorldBoss();
        }
    }

    // 初始化拍卖历史记录
    public void InitHistorySale()
    {
        // Rows are pooled: the grid only grows, and rows past the record count are hidden rather
        // than destroyed.
        List<AuctionInfo> info = PadDataManager._bossData.HistoryAuctionBossInfoList;
        // With 5 records and 3 rows, 2 clones are made; with 2 records and 5 rows, num is -3,
        // nothing is made, and the loop below hides rows 2 to 4.
        int num = info.Count - HistorySaleGrid.transform.childCount;
        for (int i = 0; i < num; i++)
        {
            GameObject go = Instantiate(TempSaleItem);
            go.transform.SetParent(HistorySaleGrid.transform, false);
        }
        // Every row is hidden first, and only rows that have a record are filled and shown again,
        // so rows from a longer earlier list disappear.
        for (int i = 0; i < HistorySaleGrid.transform.childCount; i++)
        {
            Transform child = HistorySaleGrid.transform.GetChild(i);
            child.gameObject.SetActive(false);
            if (i < info.Count)
            {
                SaleItem item = child.GetComponent<SaleItem>();
                item.SetInfo(info[i]);
                child.gameObject.SetActive(true);
            }
        }
        // Asks the NGUI grid to lay out its children again, now that their visibility has changed.
        HistorySaleGrid.repositionNow = true;
    }


    // 初始化世界boss
    public void InitWorldBoss()
    {
        // Same pooling as InitHistorySale; each newly cloned entry also registers its UIToggle in
        // BossToggles[0].
        List<com.game.data.bean.T_base_scene_monster> boss = PadDataManager._bossData.WorldBoss;
        int num = boss.Count - WorldBossGrid.transform.childCount;
        for (int i = 0; i < num; i++)
        {
            GameObject go = Instantiate(TempWorldBossIns.gameObject);
            go.transform.SetParent(WorldBossGrid.transform, false);
            BossToggles[0].Add(go.GetComponent<UIToggle>());
        }
        for (int i = 0; i < WorldBossGrid.transform.childCount; i++)
        {
            Transform child = WorldBossGrid.transform.GetChild(i);
            child.gameObject.SetActive(false);
            if (i < boss.Count)
            {
                // The first entry's toggle is turned on, so the list opens with one boss selected.
                if (i == 0)
                {
                    UIToggle tog = child.GetComponent<UIToggle>();
                    tog.Set(true);
                }
                BossIns item = child.GetComponent<BossIns>();
                item.SetInfo(boss[i], BossType.WorldBoss);
                child.gameObject.SetActive(true);
            }
        }
        WorldBossGrid.repositionNow = true;

    }


    // 更新当前世界boss信息
    public void UpdateWorldBoss()
    {
        // Returns unless a world boss is selected and tab 0 is current.
        if (CurWorldBossIns == null || CurrentToggleIndex != 0)
        {
            return;
        }
        com.game.data.bean.T_base_scene_monster mon = CurWorldBossIns.mon;
        SpawnMonster(mon);
        WorldBossName.text = mon.NAME;
        WorldBossDes.text = mon.BOSS_INSTT;
        // The rewards and the rank popup depend on the entry's boss row; without it, only the
        // model, name, description and refresh row are updated.
        if (CurWorldBossIns.boss != null)
        {
            UtilityTools.AddRewardToGrid(TempBagItem, CurWorldBossIns.boss.DROP_INFO, WorldBossDropGrid);
            // RANK_REWARD is split into '|' tiers. The first ';' entry of HURT_REWARD's first '|'
            // tier, split on ',', gives the fields that ClanData.GetBagItem turns into the item
            // for the rank popup.
            string[] rank = CurWorldBossIns.boss.RANK_REWARD.Split(new char[] { '|' });
            string[] lihui = CurWorldBossIns.boss.HURT_REWARD.Split(new char[] { '|' })[0].Split(new char[] { ';' })[0].Split(new char[] { ',' });
            BagItem bag = ClanData.GetBagItem(lihui);
            // MUTATION_MONSTER holds "worldLevel,monsterId" pairs separated by ';'. The pair
            // matching the player's world level picks the monster config, and if several match,
            // the last one wins. With no match, the scene monster's own MONSTER_ID is used.
            string[] monster = CurWorldBossIns.mon.MUTATION_MONSTER.Split(new char[] { ';' });
            string hp = string.Empty;
            for (int i = 0; i < monster.Length; i++)
            {
                string[] hpAll = monster[i].Split(new char[] { ',' });
                if (PlayerManager.characterInfo.worldlvl == hpAll[0].ToInt())
                {
                    hp = hpAll[1];
                }
            }
            if (string.IsNullOrEmpty(hp))
            {
                hp = CurWorldBossIns.mon.MONSTER_ID.ToString();
            }
            var monsterCon = LoadConfigManager.MonsterContainer.dict[hp]; //根据boss配置拿到boss怪物
            // The popup also gets 0.2% of the chosen monster's HP, truncated by the int cast: HP
            // 1,250,000 gives 2500, and HP 499 gives 0.
            WorldBossRankInfo.InitBossRankInfo(rank, bag, (int)(monsterCon.HP * 0.002));
            // The second ',' field of the first rank tier is an item ID; that item's EFFECT_VALUE
            // keys an item package, and the package's ITEM_INFO is what the rank reward grid
            // lists.
            var baseItem = LoadConfigManager.ItemContainer.dict[rank[0].Split(new char[] { ',' })[1]];
            var pac = LoadConfigManager.ItemPackageContainer.dict[baseItem.EFFECT_VALUE.ToString()];
            string info = pac.ITEM_INFO;
            UtilityTools.AddRewardToGrid(TempBagItem, info, WorldBossRankRewardGrid);
        }
        // Called last, so the refresh row belongs to the boss just rendered.
        UpdateRefreshTime();
    }
    #endregion


    #region 个人boss

    [HeaderAttribute("------------------个人Boss------------------")]
    public UIGrid PersonalBossGrid;
    public UILabel PersonalBossName;
    public UILabel PersonalBossDes;
    public UIGrid PersonalBossDropGrid;
    public int CurrentPersonalBossToggleIndex;
    /// <summary>
    /// Set by OnChangePersonBossToggleValue; UpdatePersonalBoss returns while it is null.
    /// </summary>
    [HideInInspector]
    public BossIns CurPersonalBossIns;
    public BossIns TempPersonalBossIns;
    public UILabel PersonalBossTimes;

    public void OnChangePersonBossToggleValue()
    {
        // Group 447 holds the personal boss entries; it is handled the same way as the world boss
        // group.
        if (UIToggle.current.value && UIToggle.current.group == 447)
        {
            BossIns bi = UIToggle.current.GetComponent<BossIns>();
            if (!bi)
            {
                return;
            }
            CurPersonalBossIns = bi;
            UpdatePersonalBoss();
        }
    }

    // 初始化个人boss
    public void InitPersonalBoss()
    {
        // Same pooling and first-selection steps as InitWorldBoss, registering the new toggles in
        // BossToggles[1].
        List<com.game.data.bean.T_base_scene_monster> boss = PadDataManager._bossData.PersonalBoss;
        int num = boss.Count - PersonalBossGrid.transform.childCount;
        for (int i = 0; i < num; i++)
        {
            GameObject go = Instantiate(TempPersonalBossIns.gameObject);
            go.transform.SetParent(PersonalBossGrid.transform, false);
            BossToggles[1].Add(go.GetComponent<UIToggle>());
        }
        for (int i = 0; i < PersonalBossGrid.transform.childCount; i++)
        {
            Transform child = PersonalBossGrid.transform.GetChild(i);
            child.gameObject.SetActive(false);
            if (i < boss.Count)
            {
                if (i == 0)
                {
                    UIToggle tog = child.GetComponent<UIToggle>();
                    tog.Set(true);
                }
                BossIns item = child.GetComponent<BossIns>();
                item.SetInfo(boss[i], BossType.PersonalBoss);
                // Picks the monster config for the player's world level the same way
                // UpdateWorldBoss does, falling back to this row's MONSTER_ID.
                string[] monster = item.mon.MUTATION_MONSTER.Split(new char[] { ';' });
                string hp = string.Empty;
                for (int j = 0; j < monster.Length; j++)
                {
                    string[] hpAll = monster[j].Split(new char[] { ',' });
                    if (PlayerManager.characterInfo.worldlvl == hpAll[0].ToInt())
                    {
                        hp = hpAll[1];
                    }
                }
                if (string.IsNullOrEmpty(hp))
                {
                    hp = boss[i].MONSTER_ID.ToString();
                }
                var monsterCon = LoadConfigManager.MonsterContainer.dict[hp]; //根据boss配置拿到boss怪物
                // Greyed when the chosen monster's LEVEL is above the player's: a level-60 monster
                // with a level-55 player is greyed, while equal levels are not.
                item.SetGery(monsterCon.LEVEL > PlayerManager.characterInfo.level); //设置灰色
                child.gameObject.SetActive(true);
            }
        }
        PersonalBossGrid.repositionNow = true;

    }

    // 更新当前个人boss信息
    public void UpdatePersonalBoss()
    {
        // Returns unless a personal boss is selected and tab 1 is current.
        if (CurPersonalBossIns == null || CurrentToggleIndex != 1)
        {
            return;
        }
        com.game.data.bean.T_base_scene_monster mon = CurPersonalBossIns.mon;
        SpawnMonster(mon);
        PersonalBossName.text = mon.NAME;
        PersonalBossDes.text = mon.BOSS_INSTT;

        com.game.data.bean.T_base_instance instanceCon;
        // InstanceContainer is keyed by the scene ID as a string; with no matching instance, the
        // times label keeps its previous text.
        if (LoadConfigManager.InstanceContainer.dict.TryGetValue(CurPersonalBossIns.mon.SCENE_ID.ToString(), out instanceCon))
        {
            //剩余次数
            int times = 0;
            // A type missing from _copyTimes is shown as 0 left.
            if (GameDataManager.copymapData._copyTimes.ContainsKey(instanceCon.TYPE))
            {
                times = GameDataManager.copymapData._copyTimes[instanceCon.TYPE].Times;
            }
            // Displayed as the entries left (剩余次数) over the configured limit, for example "1/3".
            PersonalBossTimes.text = times + "/" + instanceCon.TIMES;
        }


        // Only the drop grid depends on the boss row; this tab fills no rank or join rewards.
        if (CurPersonalBossIns.boss != null)
        {
            UtilityTools.AddRewardToGrid(TempBagItem, CurPersonalBossIns.boss.DROP_INFO, PersonalBossDropGrid);
        }
        UpdateRefreshTime();
    }

    public void OnClickPersonalBossChallenge()
    {
        // Finds the instance and reads the remaining count the same way UpdatePersonalBoss does;
        // with no instance row, nothing happens.
        com.game.data.bean.T_base_instance instanceCon;
        if (LoadConfigManager.InstanceContainer.dict.TryGetValue(CurPersonalBossIns.mon.SCENE_ID.ToString(), out instanceCon))
        {
            //剩余次数
            int times = 0;
            if (GameDataManager.copymapData._copyTimes.ContainsKey(instanceCon.TYPE))
            {
                times = GameDataManager.copymapData._copyTimes[instanceCon.TYPE].Times;
            }
            //没有扫荡符且次数未满时，提示获取扫荡符
            if (PlayerManager.bagPacks.GetPlayerBackPackId(147150) == 0 && (times < instanceCon.TIMES))
            {
                // Reached only when GetPlayerBackPackId(147150) returns 0 and the count is below
                // TIMES; with the item, or with the count at or above TIMES, the code goes on to
                // enter the instance.
                GUIManager.Instance.titleShow.AddSweepItem(147150, 138, 15, 99);
                return;
            }  //进入副本

            // POS holds "x,y"; after the enter request is sent, its first two fields become the
            // move target on the instance's MAP_ID.
            string[] vec = CurPersonalBossIns.mon.POS.Split(new char[] { ',' });
            CServicesInstance.SendEnterInstance(instanceCon.INSTANCE_ID, 0);
            AIActCrossMapMove act = new AIActCrossMapMove(0, instanceCon.MAP_ID, vec[0].ToInt(), vec[1].ToInt(),0,0);
            PlayController.Instance.components.aiMgr.doAct(act);
            // Like the other challenges, the pad closes (it stayed open over the instance).
            ShowPad(false);
        }
    }

    public void OnClickPersonalBossSaoDang()
    {
        com.game.data.bean.T_base_instance instanceCon;
        if (LoadConfigManager.InstanceContainer.dict.TryGetValue(CurPersonalBossIns.mon.SCENE_ID.ToString(), out instanceCon))
        {
            // The sweep request, with the instance ID and 1, is sent only for VIP players; others
            // get a tip saying VIP players can sweep for free.
            if (PlayerManager.characterInfo.isVip)
            {
                CServicesInstance.SendInstanceSweep(instanceCon.INSTANCE_ID, 1);
            }
            else
            {
                UIToolTipManager.Instance.ShowPopTipMessage("VIP可以免费扫荡", PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            }
        }
    }

    #endregion

    #region 野外BOSS

    [HeaderAttribute("------------------野外Boss------------------")]
    public UILabel WildBossName;
    public UIGrid WildBossRankRewardGrid;
    public UIGrid WildBossJoinRewardGrid;
    public UIGrid WildBossDropRewardGrid;
    public UIGrid WildBossGrid;    //Boss菜单栏目
    public BossIns TempWildBoss;
    public BossRankRewInfo WildBossRankInfo;    //boss排名奖励
    public BossJoinRewInfo WildBossJoinInfo;    //boss参与奖励
    public GameObject WildBossJoinMask;
    public GameObject WildBossRankMask;
    public UILabel WildBossMap;   //野外boss地图
    /// <summary>
    /// Set by OnChangeWildBossValue; UpdateWildBoss and both buttons do nothing while it is null.
    /// </summary>
    [HideInInspector]
    public BossIns CurWildBossIns;

    public void OnClickWildBossChallenge()
    {
        if (CurWildBossIns == null)
        {
            return;
        }
        com.game.data.bean.T_base_map map;
        // MapContainer is keyed by the numeric SCENE_ID. With no map row nothing happens; a map
        // above the player's level shows a tip and keeps the pad open.
        if (LoadConfigManager.MapContainer.dict.TryGetValue(CurWildBossIns.mon.SCENE_ID, out map))
        {
            if (map.LEVEL > PlayerManager.characterInfo.level)
            {
                UIToolTipManager.Instance.ShowPopTipMessage("等级不足", PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            }
            else
            {
                string[] vec = CurWildBossIns.mon.POS.Split(new char[] { ',' });
                // On another map, the cross-map move is created in the transfer callback, so it
                // starts only when SendMapTransfer invokes that callback; on the current map it
                // starts at once. vec is captured by the callback.
                if (map.MAP_ID != MapManager.Instance.currentId)
                {
                    CServicesMap.SendMapTransfer(map.MAP_ID, map.TYPE, () =>
                    {
                        AIActCrossMapMove act = new AIActCrossMapMove(0, map.MAP_ID, vec[0].ToInt(), vec[1].ToInt(),0,0);
                        PlayController.Instance.components.aiMgr.doAct(act);
                    });
                }
                else
                {
                    AIActCrossMapMove act = new AIActCrossMapMove(0, map.MAP_ID, vec[0].ToInt(), vec[1].ToInt(), 0, 0);
                    PlayController.Instance.components.aiMgr.doAct(act);
                }
               
                // Closes in both branches, without waiting for the transfer callback.
                ShowPad(false);
            }
           
        }
    }

    public void OnClickWildBossTransfer()
    {
        if (CurWildBossIns == null)
        {
            return;
        }
        com.game.data.bean.T_base_map map;
        if (LoadConfigManager.MapContainer.dict.TryGetValue(CurWildBossIns.mon.SCENE_ID, out map))
        {
            if (map.LEVEL > PlayerManager.characterInfo.level)
            {
                   UIToolTipManager.Instance.ShowPopTipMessage("等级不足", PopTipMsgType.SYSMSG_TYPE_MIDMSG);
                   return;
            }
            // The level check comes first, then VIP status; a non-VIP player gets a tip, and the
            // pad stays open.
            if (PlayerManager.characterInfo.isVip)
            {
                PlayController.Instance.components.aiMgr.stop();
                CServicesMap.SendMapTransfer(CurWildBossIns.mon.SCENE_MONSTER_ID, 7);
                ShowPad(false);
            }
            else
            {
                UIToolTipManager.Instance.ShowPopTipMessage("VIP可以免费传送", PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            }
        }
    }

    public void OnClickWildBossRankLookInfo()
    {
        WildBossRankInfo.gameObject.SetActive(true);
    }
    public void OnClickWildBossJoinLookInfo()
    {
        WildBossJoinInfo.gameObject.SetActive(true);
    }

    public void OnClickHitoryKillBtn()
    {
    }

    public void OnChangeWildBossValue()
    {
        // Group 448 holds the wild boss entries.
        if (UIToggle.current.value && UIToggle.current.group == 448)
        {
            BossIns bi = UIToggle.current.GetComponent<BossIns>();
            if (!bi)
            {
                return;
            }
            CurWildBossIns = bi;
            UpdateWildBoss();
        }
    }

    //更新野外boss
    public void UpdateWildBoss()
    {
        // Returns unless a wild boss is selected and tab 2 is current.
        if (CurWildBossIns == null || CurrentToggleIndex != 2)
        {
            return;
        }
        com.game.data.bean.T_base_scene_monster mon = CurWildBossIns.mon;
        // Uses the indexer, unlike the buttons' TryGetValue, so this tab expects a map row for
        // every listed boss.
        com.game.data.bean.T_base_map map = LoadConfigManager.MapContainer.dict[mon.SCENE_ID];
        // Shows the map name followed by its level in full-width brackets; a level-40 map ends in
        // （40级）.
        WildBossMap.text = map.NAME + "（" + map.LEVEL + "级）";
        SpawnMonster(mon);
        if (CurWildBossIns.boss != null)
        {
            // Reward 1
            string[] rank = CurWildBossIns.boss.RANK_REWARD.Split(new char[] { '|' });
            // Parsed the same way as in UpdateWorldBoss: the first ';' entry of HURT_REWARD's
            // first '|' tier becomes the rank popup's item.
            string[] lihui = CurWildBossIns.boss.HURT_REWARD.Split(new char[] { '|' })[0].Split(new char[] { ';' })[0].Split(new char[] { ',' });
            BagItem bag = ClanData.GetBagItem(lihui);
            string[] monster = CurWildBossIns.mon.MUTATION_MONSTER.Split(new char[] { ';' });
            string hp = string.Empty;
            for (int i = 0; i < monster.Length; i++)
            {
                string[] hpAll = monster[i].Split(new char[] { ',' });
                if (PlayerManager.characterInfo.worldlvl == hpAll[0].ToInt())
                {
                    hp = hpAll[1];
                }
            }
            if (string.IsNullOrEmpty(hp))
            {
                hp = CurWildBossIns.mon.MONSTER_ID.ToString();
            }
            var monsterCon = LoadConfigManager.MonsterContainer.dict[hp]; //根据boss配置拿到boss怪物
            // Same 0.2% HP figure and the same rank-package lookup as UpdateWorldBoss.
            WildBossRankInfo.InitBossRankInfo(rank, bag, (int)(monsterCon.HP * 0.002));
            var baseItem = LoadConfigManager.ItemContainer.dict[rank[0].Split(new char[] { ',' })[1]];
            var pac = LoadConfigManager.ItemPackageContainer.dict[baseItem.EFFECT_VALUE.ToString()];
            string info = pac.ITEM_INFO;
            UtilityTools.AddRewardToGrid(TempBagItem, info, WildBossRankRewardGrid);
            //     Reward 2
            string[] joins = CurWildBossIns.boss.HURT_REWARD.Split(new char[] { '|' });
            // The join popup receives every '|' tier, while the join grid lists only the first.
            WildBossJoinInfo.InitBossJoinInfo(joins);
            UtilityTools.AddRewardToGrid(TempBagItem, joins[0], WildBossJoinRewardGrid);
            //     Reward 3
            UtilityTools.AddRewardToGrid(TempBagItem, CurWildBossIns.boss.DROP_INFO, WildBossDropRewardGrid);
            //     Name
            WildBossName.text = mon.NAME + "（" + monsterCon.LEVEL + "级）";
        }
        UpdateRefreshTime();
    }

    //初始化野外boss
    public void InitWildBoss()
    {
        // Same pooling as InitWorldBoss, registering the new toggles in BossToggles[2].
        List<com.game.data.bean.T_base_scene_monster> boss = PadDataManager._bossData.WildBoss;
        int num = boss.Count - WildBossGrid.transform.childCount;
        for (int i = 0; i < num; i++)
        {
            GameObject go = Instantiate(TempWildBoss.gameObject);
            go.transform.SetParent(WildBossGrid.transform, false);
            BossToggles[2].Add(go.GetComponent<UIToggle>());
        }
        for (int i = 0; i < WildBossGrid.transform.childCount; i++)
        {
            Transform child = WildBossGrid.transform.GetChild(i);
            child.gameObject.SetActive(false);
            if (i < boss.Count)
            {
                if (i == 0)
                {
                    UIToggle tog = child.GetComponent<UIToggle>();
                    tog.Set(true);
                }
                BossIns item = child.GetComponent<BossIns>();
                item.SetInfo(boss[i], BossType.WildBoss);
                com.game.data.bean.T_base_map map;
                // On a miss TryGetValue leaves map null, and the entry's grey state is then not
                // set at all.
                LoadConfigManager.MapContainer.dict.TryGetValue(item.mon.SCENE_ID, out map);
                if (map != null)
                {
                    // Greyed when the map's level is above the player's, the same rule the
                    // challenge buttons enforce with a tip.
                    item.SetGery(map.LEVEL > PlayerManager.characterInfo.level); //设置灰色
                }
                child.gameObject.SetActive(true);
            }
        }
        WildBossGrid.repositionNow = true;
    }
    #endregion

    #region 幸运boss

    [HeaderAttribute("------------------幸运Boss------------------")]
    public UILabel LuckBossName;
    public UIGrid LuckBossRankRewardGrid;
    public UIGrid LuckBossJoinRewardGrid;
    public UIGrid LuckBossDropRewardGrid;
    public BossRankRewInfo LuckBossRankInfo;    //幸运boss排名奖励
    public BossJoinRewInfo LuckBossJoinInfo;    //幸运boss参与奖励
    public GameObject LuckBossJoinMask;
    public GameObject LuckBossRankMask;
    public UILabel HorseRaceLabel;
    /// <summary>
    /// Set by InitLuckBoss, and null when its lookup misses, which makes UpdateLuckBoss and both
    /// luck buttons do nothing.
    /// </summary>
    [HideInInspector]
    public com.game.data.bean.T_base_scene_monster CurLuckBoss;    //当前选择的boss


    //初始化幸运boss
    public void InitLuckBoss()
    {
        // Reads CurLuckBossID as it stands when this runs; the ID is turned into a string key for
        // SceneMonsterContainer.
        string id = PadDataManager._bossData.CurLuckBossID.ToString();
        if (LoadConfigManager.SceneMonsterContainer.dict.TryGetValue(id, out CurLuckBoss))
        {
            // The story text decides the label width used for the left limit: with a width of 400,
            // the label starts at x 250 and wraps once x drops below -650, so it leaves the view
            // fully on each side.
            HorseRaceLabel.text = CurLuckBoss.BOSS_STORY;
            // 调整马的位置
            HorseRaceLabel.transform.localPosition = new Vector3(HorseRightLimit, 0f, 0f);
            // 设置马跑出UI，到极限位置，设置左极限
            HorseLeftLimit = -HorseRightLimit - HorseRaceLabel.width;
            LuckBossName.text = CurLuckBoss.NAME;
            // 根据地图怪物拿到世界Boss表
            com.game.data.bean.T_base_world_boss worldBoss = null;
            // Takes the first world boss row whose MAP_MONSTER_ID matches this scene monster; with
            // none, the name and story are already set but the reward grids and popups stay
            // unfilled.
            List<com.game.data.bean.T_base_world_boss> bosslist = LoadConfigManager.WorldBossContainer.list.Where(o => o.MAP_MONSTER_ID == CurLuckBoss.SCENE_MONSTER_ID).ToList();
            if (bosslist.Count > 0)
            {
                worldBoss = bosslist[0];
            }

            if (worldBoss == null)
            {
                return;
            }
            // 排名奖励
            string[] rank = worldBoss.RANK_REWARD.Split(new char[] { '|' });
            // The same package lookup as the world tab: the second field of the first rank tier
            // names an item whose EFFECT_VALUE keys the package listed in the grid.
            var baseItem = LoadConfigManager.ItemContainer.dict[rank[0].Split(new char[] { ',' })[1]];
            var pac = LoadConfigManager.ItemPackageContainer.dict[baseItem.EFFECT_VALUE.ToString()];
            string info = pac.ITEM_INFO;

            UtilityTools.AddRewardToGrid(TempBagItem, info, LuckBossRankRewardGrid);
            // 参与奖励
            string[] joins = worldBoss.HURT_REWARD.Split(new char[] { '|' });
            // The join popup receives every '|' tier, while the join grid below lists only the
            // first.
            LuckBossJoinInfo.InitBossJoinInfo(joins);
            // The rank panel, as the wild tab's: the join reward and 0.2% of the HP of the boss's monster at the player's world level (its own MONSTER_ID with no match).
            string[] pair = CurLuckBoss.MUTATION_MONSTER.Split(new char[] { ';' }).Select(o => o.Split(new char[] { ',' })).LastOrDefault(o => o[0].ToInt() == PlayerManager.characterInfo.worldlvl);
            string hp = pair != null ? pair[1] : CurLuckBoss.MONSTER_ID.ToString();
            // The rank popup's item comes from the first ';' entry of the first join tier, as in
            // the wild tab.
            LuckBossRankInfo.InitBossRankInfo(rank, ClanData.GetBagItem(joins[0].Split(new char[] { ';' })[0].Split(new char[] { ',' })), (int)(LoadConfigManager.MonsterContainer.dict[hp].HP * 0.002));
            UtilityTools.AddRewardToGrid(TempBagItem, joins[0], LuckBossJoinRewardGrid);
            // 掉落奖励
            UtilityTools.AddRewardToGrid(TempBagItem, worldBoss.DROP_INFO, LuckBossDropRewardGrid);
        }
    }
    // 更新幸运boss
    public void UpdateLuckBoss()
    {
        // Name and rewards are filled once in InitLuckBoss; this only refreshes the model and the
        // refresh row.
        if (CurLuckBoss == null || CurrentToggleIndex != 3)
        {
            return;
        }

        SpawnMonster(CurLuckBoss);

        UpdateRefreshTime();
    }

    public void OnClickLuckBossChallenge()
    {
        if (CurLuckBoss == null)
        {
            return;
        }
        com.game.data.bean.T_base_map map;
        if (LoadConfigManager.MapContainer.dict.TryGetValue(CurLuckBoss.SCENE_ID, out map))
        {
            if (map.LEVEL > PlayerManager.characterInfo.level)
            {
                UIToolTipManager.Instance.ShowPopTipMessage("等级不足", PopTipMsgType.SYSMSG_TYPE_MIDMSG);
                return;
            }
            string[] vec = CurLuckBoss.POS.Split(new char[] { ',' });
            // No transfer request and no current-map check are made here: the cross-map move
            // receives SCENE_ID directly as its map ID, and the level check uses that map's row.
            int map_id = CurLuckBoss.SCENE_ID;
            AIActCrossMapMove act = new AIActCrossMapMove(0, map_id, vec[0].ToInt(), vec[1].ToInt(),0,0);
            PlayController.Instance.components.aiMgr.doAct(act);
            ShowPad(false);
        }
    }

    public void OnClickLuckBossTransfer()
    {
        if (CurLuckBoss == null)
        {
            return;
        }
        com.game.data.bean.T_base_map map;
        if (LoadConfigManager.MapContainer.dict.TryGetValue(CurLuckBoss.SCENE_ID, out map))
        {
            if (map.LEVEL > PlayerManager.characterInfo.level)
            {
                UIToolTipManager.Instance.ShowPopTipMessage("等级不足", PopTipMsgType.SYSMSG_TYPE_MIDMSG);
                return;
            }
            // As with the wild tab, a non-VIP player gets a tip and stays on the pad, while a VIP
            // player's AI is stopped before the transfer request.
            if (PlayerManager.characterInfo.isVip)
            {
                PlayController.Instance.components.aiMgr.stop();
                CServicesMap.SendMapTransfer(CurLuckBoss.SCENE_MONSTER_ID, 7);
                ShowPad(false);
            }
            else
            {
                UIToolTipManager.Instance.ShowPopTipMessage("VIP可以免费传送", PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            }
        }
    }

    public void OnClickLuckBossRankLookInfo()
    {
        LuckBossRankInfo.gameObject.SetActive(true);
    }

    public void OnClickLuckBossJoinLookInfo()
    {
        LuckBossJoinInfo.gameObject.SetActive(true);
    }
    #endregion

    #region 地宫BOSS

    [HeaderAttribute("------------------地宫Boss------------------")]
    public UILabel DigongBossName;
    public UIGrid DigongBossDropRewardGrid;
    public UIGrid DigongBossGrid;
    public BossIns TempDigongBoss;
    public UILabel DigongBossMap;
    public UILabel DigongBossDes;
    /// <summary>
    /// Set by OnChangeDigongBossValue; UpdateDigongBoss and both buttons do nothing while it is
    /// null.
    /// </summary>
    [HideInInspector]
    public BossIns CurDigongBossIns;

    public void OnChangeDigongBossValue()
    {
        // Group 450 holds the digong boss entries.
        if (UIToggle.current.value && UIToggle.current.group == 450)
        {
            BossIns bi = UIToggle.current.GetComponent<BossIns>();
            if (!bi)
            {
                return;
            }
            CurDigongBossIns = bi;
            UpdateDigongBoss();
        }
    }

    //更新地宫boss
    public void UpdateDigongBoss()
    {
        // Returns unless a digong boss is selected and tab 4 is current.
        if (CurDigongBossIns == null || CurrentToggleIndex != 4)
        {
            return;
        }
        com.game.data.bean.T_base_scene_monster mon = CurDigongBossIns.mon;
        // Uses the indexer, so every listed digong boss is expected to have a map row.
        com.game.data.bean.T_base_map map = LoadConfigManager.MapContainer.dict[mon.SCENE_ID];
        DigongBossMap.text = map.NAME + "（" + map.LEVEL + "级）";
        SpawnMonster(mon);

        if (CurDigongBossIns.boss != null)
        {
            // Picks the monster config for the player's world level the same way as the other
            // tabs; a string concatenation builds the fallback key.
            string[] monster = CurDigongBossIns.mon.MUTATION_MONSTER.Split(new char[] { ';' });
            string hp = string.Empty;
            for (int i = 0; i < monster.Length; i++)
            {
                string[] hpAll = monster[i].Split(new char[] { ',' });
                if (PlayerManager.characterInfo.worldlvl == hpAll[0].ToInt())
                {
                    hp = hpAll[1];
                }
            }
            if (string.IsNullOrEmpty(hp))
            {
                hp = CurDigongBossIns.mon.MONSTER_ID + "";
            }
            var monsterCon = LoadConfigManager.MonsterContainer.dict[hp]; //根据boss配置拿到boss怪物
            UtilityTools.AddRewardToGrid(TempBagItem, CurDigongBossIns.boss.DROP_INFO, DigongBossDropRewardGrid);
            // The name shows the chosen monster's level, which can differ from the map level shown
            // in DigongBossMap.
            DigongBossName.text = mon.NAME + "（" + monsterCon.LEVEL + "级）";
            DigongBossDes.text = mon.BOSS_INSTT;
        }
        UpdateRefreshTime();
    }

    //初始化地宫boss
    public void InitDigongBoss()
    {
        // Same pooling as InitWorldBoss, registering the new toggles in BossToggles[3].
        List<com.game.data.bean.T_base_scene_monster> boss = PadDataManager._bossData.DigongBoss;
        int num = boss.Count - DigongBossGrid.transform.childCount;
        for (int i = 0; i < num; i++)
        {
            GameObject go = Instantiate(TempDigongBoss.gameObject);
            go.transform.SetParent(DigongBossGrid.transform, false);
            BossToggles[3].Add(go.GetComponent<UIToggle>());
        }
        for (int i = 0; i < DigongBossGrid.transform.childCount; i++)
        {
            Transform child = DigongBossGrid.transform.GetChild(i);
            child.gameObject.SetActive(false);
            if (i < boss.Count)
            {
                if (i == 0)
                {
                    UIToggle tog = child.GetComponent<UIToggle>();
                    tog.Set(true);
                }
                BossIns item = child.GetComponent<BossIns>();
                item.SetInfo(boss[i], BossType.DigongBoss);
                com.game.data.bean.T_base_map map;
                // A missing map row leaves the entry's grey state untouched.
                LoadConfigManager.MapContainer.dict.TryGetValue(item.mon.SCENE_ID, out map);
                if (map != null)
                {
                    item.SetGery(map.LEVEL > PlayerManager.characterInfo.level); //设置灰色
                }
                child.gameObject.SetActive(true);
            }
        }
        DigongBossGrid.repositionNow = true;
    }

    public void OnClickDigongBossChallenge()
    {
        if (CurDigongBossIns == null)
        {
            return;
        }
        com.game.data.bean.T_base_map map;
        // Same flow as the wild challenge: level check, a transfer with a queued move when on
        // another map, a direct move otherwise, and the pad closes without waiting.
        if (LoadConfigManager.MapContainer.dict.TryGetValue(CurDigongBossIns.mon.SCENE_ID, out map))
        {
            if (map.LEVEL > PlayerManager.characterInfo.level)
            {
                UIToolTipManager.Instance.ShowPopTipMessage("等级不足", PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            }
            else
            {
                string[] vec = CurDigongBossIns.mon.POS.Split(new char[] { ',' });
                if (map.MAP_ID != MapManager.Instance.currentId)
                {
                    CServicesMap.SendMapTransfer(map.MAP_ID, map.TYPE, () =>
                    {
                        AIActCrossMapMove act = new AIActCrossMapMove(0, map.MAP_ID, vec[0].ToInt(), vec[1].ToInt(), 0, 0);
                        PlayController.Instance.components.aiMgr.doAct(act);
                    });
                }
                else
                {
                    AIActCrossMapMove act = new AIActCrossMapMove(0, map.MAP_ID, vec[0].ToInt(), vec[1].ToInt(), 0, 0);
                    PlayController.Instance.components.aiMgr.doAct(act);
                }

                ShowPad(false);
            }
        }
    }

    public void OnClickDigongBossTransfer()
    {
        if (CurDigongBossIns == null)
        {
            return;
        }
        com.game.data.bean.T_base_map map;
        if (LoadConfigManager.MapContainer.dict.TryGetValue(CurDigongBossIns.mon.SCENE_ID, out map))
        {
            // Same checks as the wild transfer: level first, then VIP; only VIP players send the
            // transfer request with the scene monster ID and 7.
            if (map.LEVEL > PlayerManager.characterInfo.level)
            {
                UIToolTipManager.Instance.ShowPopTipMessage("等级不足", PopTipMsgType.SYSMSG_TYPE_MIDMSG);
                return;
            }
            if (PlayerManager.characterInfo.isVip)
            {
                PlayController.Instance.components.aiMgr.stop();
                CServicesMap.SendMapTransfer(CurDigongBossIns.mon.SCENE_MONSTER_ID, 7);
                ShowPad(false);
            }
            else
            {
                UIToolTipManager.Instance.ShowPopTipMessage("VIP可以免费传送", PopTipMsgType.SYSMSG_TYPE_MIDMSG);
            }
        }
    }

    #endregion

}
