/*
 * Drives a board-walk panel: a server reply for a run starts a spinner tween, then a walker figure
 * moves along map points from the previous position to the new one while the passed points refresh
 * their display one at a time. State shared between these steps is the cached point list, the
 * pending path, the last known position and the click lock. OnClickRun takes the lock when it
 * sends a request. The lock is released when the server refuses the move, when the point refresh
 * empties the path, or when the panel is enabled again. Positions come from Pad_RuinsData as
 * indices taken modulo 39, and index i sits at pointList[i - 1]. A separate purchase panel clamps
 * a typed count to a limit and shows its cost.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.game.data;
using System;
using com.game.data.bean;

public class Pad_Ruins : PadBase
{
    /// <summary>
    /// 路径的最小路数
    /// </summary>
    public const int PathMin = 31;
    /// <summary>
    /// 路径的最大路数
    /// </summary>
    public const int PathMax = 38;
    /// <summary>
    /// 路径的总路数
    /// </summary>
    public const int PathNum = 39;
    /// <summary>
    /// 路径的转弯处
    /// </summary>
    public const int PathTurn = 16;
    /// <summary>
    /// 圆圈的父物体
    /// </summary>
    public Transform parent;
    /// <summary>
    /// 行人
    /// </summary>
    public GameObject people;
    /// <summary>
    /// 所有地图上的点
    /// </summary>
    public List<RuinsPoint> pointList;
    /// <summary>
    /// 所有地图点list
    /// </summary>
    private List<Transform> allPoints;
    /// <summary>
    /// 移动指定路径的list
    /// </summary>
    private List<Transform> path = new List<Transform>();
    /// <summary>
    /// 现在行动到了第几个点
    /// </summary>
    private int nowPosition = 1;
    /// <summary>
    /// 是否需要重置
    /// </summary>
    private bool needRest = false;
    /// <summary>
    /// 进度条
    /// </summary>
    public UISprite process;
    /// <summary>
    /// 进度条指针
    /// </summary>
    public GameObject randPoint;
    /// <summary>
    /// Lock against repeated run requests. OnClickRun and DoRoll set it false. It becomes true
    /// again in OnEnable, in ResetCanClick after a refused move, and in UpdateItem once the whole
    /// path has been consumed.
    /// </summary>
    bool canClick = true;
    public UIPanel info;//说明信息面板
    public UILabel info_text;//说明信息文本

    public GameObject add;//经验奖励

    /// <summary>
    /// 路线图背景
    /// </summary>
    public UITexture bg;
    public UITexture title;
    /// <summary>
    /// 路线图背景
    /// </summary>
    public UITexture ruins_1;
    public UITexture ruins_2;
    public UITexture ruins_3;
    public UITexture ruins_4;
    public UITexture ruins_start;

    /// <summary>
    /// 物体原型克隆
    /// </summary>
    public RuinsPoint rp;

    private bool setTop = false;
    public UILabel time;
    public UILabel times;
    /// <summary>
    /// 奖励显示格子
    /// </summary>
    public List<GuiBagItem> topItems;

    /// <summary>
    /// 标题图片路径
    /// </summary>
    private string titlename;

    #region 购买界面
    public GameObject BuyPanel;//购买界面
    public UILabel Des;//描述
    public UISprite DiamondSprite;//钻石图标
    public UIInput Input;//购买数量
    public UILabel TotalDiamond;//所需钻石
    /// <summary>
    /// 钻石的种类 1为金币 2为钻石
    /// </summary>
    private int DiamondType = 1;
    #endregion


    #region test
    /// <summary>
    /// Editor tool run from the component context menu. It replaces each RuinsPoint under parent,
    /// except one named box1, with a fresh clone of rp. The clone keeps the old name and local
    /// position, its scale is reset to one, and the old object is destroyed at once.
    /// </summary>
    [ContextMenu("test")]
    public void tt()
    {
        RuinsPoint[] r = parent.GetComponentsInChildren<RuinsPoint>();
        for (int i = 0; i < r.Length; i++)
        {
            if (r[i].gameObject.name != "box1")
            {
                RuinsPoint rpx = GameObject.Instantiate(rp) as RuinsPoint;
                rpx.transform.parent = parent;
                rpx.gameObject.name = r[i].gameObject.name;
                rpx.transform.localPosition = r[i].transform.localPosition;
                rpx.transform.localScale = Vector3.one;
                GameObject.DestroyImmediate(r[i].gameObject);
            }
        }

    }

    /// <summary>
    /// Rebuilds pointList from parent's children in hierarchy order. InitPath, UpdatePos and
    /// RollComplete all index into that order, so reordering the children changes which point
    /// stands for which position.
    /// </summary>
    [ContextMenu("test1")]
    public void AA()
    {
        RuinsPoint[] r = parent.GetComponentsInChildren<RuinsPoint>();
        pointList = new List<RuinsPoint>();
        for (int i = 0; i < r.Length; i++)
        {
            pointList.Add(r[i]);
        }
    }
    #endregion

    protected override void OnEnable()
    {
        base.OnEnable();
        // Requests the current state from the server every time the panel opens.
        CServicesXxyj.SendStartRuins();
        //在这里当界面打开的时候请求该界面必须的数据
        canClick = true;
        // Textures load asynchronously. Each callback below assigns its texture only when it is
        // non-null and keeps the old one otherwise. OnDisable unloads the same keys.
        LuaHelper.LoadTexture("ruins_background", _setBGTexeutre);
        LuaHelper.LoadLanguageUI("ruins_1", _setBGTexeutre1);
        LuaHelper.LoadLanguageUI("ruins_2", _setBGTexeutre2);
        LuaHelper.LoadLanguageUI("ruins_3", _setBGTexeutre3);
        LuaHelper.LoadLanguageUI("ruins_4", _setBGTexeutre4);
        LuaHelper.LoadLanguageUI("ruins_start", _setBGTexeutreStart);
        // A zero end time means there is no cooldown. Update never writes the label in that case,
        // so the zero time is set here.
        if (PadDataManager._RuinsData._time == 0)
        {
            GUIManager.PadStarRuins.time.text = "[53FF6BFF]剩余时间:00:00";
        }
    }

    private void _setBGTexeutre(Texture2D txt)
    {
        if (txt != null)
        {
            bg.mainTexture = txt;
        }
    }

    private void _setBGTexeutre1(Texture2D txt)
    {
        if (txt != null)
        {
            ruins_1.mainTexture = txt;
        }
    }

    private void _setBGTexeutre2(Texture2D txt)
    {
        if (txt != null)
        {
            ruins_2.mainTexture = txt;
        }
    }

    private void _setBGTexeutre3(Texture2D txt)
    {
        if (txt != null)
        {
            ruins_3.mainTexture = txt;
        }
    }

    private void _setBGTexeutre4(Texture2D txt)
    {
        if (txt != null)
        {
            ruins_4.mainTexture = txt;
        }
    }

    private void _setBGTexeutreStart(Texture2D txt)
    {
        if (txt != null)
        {
            ruins_start.mainTexture = txt;
        }
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        // Ends any walk still running so the walker and points are not left mid-path when the
        // panel reopens.
        ResetPath();
        LuaHelper.UnloadObject("ruins_background", false);
        LuaHelper.UnloadObject("ruins_1", false);
        LuaHelper.UnloadObject("ruins_2", false);
        LuaHelper.UnloadObject("ruins_3", false);
        LuaHelper.UnloadObject("ruins_4", false);
        LuaHelper.UnloadObject("ruins_start", false);

        // titlename is only set after InitAward has loaded a title.
        if(!string.IsNullOrEmpty(titlename))
        {
            LuaHelper.UnloadObject(titlename, false);
        }
    }

    /// <summary>
    /// 将行动点回归起点
    /// </summary>
    public void ResetPath()
    {
        // Stops the point-by-point refresh first, so UpdateItem cannot consume path while it is
        // drained here.
        CancelInvoke("UpdateItem");
        // A non-empty path means a walk was still in progress.
        if (path.Count > 0)
        {
            iTween.Stop(people);
            iTween.Stop(gameObject);
            // needRest means the walk passed the end of the board. The walker then goes straight
            // to the start coordinates that MoveComplete would have used. Otherwise it goes to the
            // walk's final point.
            if (needRest)
            {
                people.transform.localPosition = new Vector3(-479, 80, 0);
            }
            else
            {
                people.transform.position = path[path.Count - 1].position;
            }
            //只需要将指定路径的点还原
            while (path.Count > 0)
            {
                Transform t = path.Shift();
                t.GetComponent<RuinsPoint>().UpdateShow();
            }
            path.Clear();
        }
    }

    /// <summary>
    /// 更新当前界面的所有展示数据
    /// </summary>
    public void UpdateInfo()
    {
        // InitList must run before anything reads allPoints. InitPath binds this floor's config
        // rows to the points, and InitAward fills the rewards, the title and the progress bar.
        InitList();
        InitPath();
        InitAward();
        UpdateTimes();
    }

    /// <summary>
    /// 清楚所有格子上显示的数据
    /// </summary>
    public void ClearPoint()
    {
        for (int i = 0; i < pointList.Count; i++)
        {
            RuinsPoint point = pointList[i];
            point.ClearData();
        }
    }

    /// <summary>
    /// 更新数量显示
    /// </summary>
    public void UpdateTimes()
    {
        times.text = "当日剩余次数:" + PadDataManager._RuinsData._times;
    }

    /// <summary>
    /// 更新物品显示
    /// </summary>
    public void UpdateChange()
    {
        for (int i = 0; i < pointList.Count; i++)
        {
            RuinsPoint point = pointList[i];
            point.UpdateShow();
        }
    }

    public void UpdatePos()
    {
        nowPosition = PadDataManager._RuinsData._index;
        // Snaps the walker into place without animation. Example: index 40 gives pos 1, which is
        // pointList[0]; index 39 gives pos 0, which is the last point.
        int pos = PadDataManager._RuinsData._index % Pad_Ruins.PathNum;
        if (pos != 0)
        {
            people.transform.position = pointList[pos - 1].transform.position;
        }
        else
        {
            people.transform.position = pointList[pointList.Count - 1].transform.position;
        }
    }

    /// <summary>
    /// 初始化action触发路径。
    /// </summary>
    private void InitPath()
    {
        // Rows are taken in config order, so the k-th row of the current floor goes to
        // pointList[k]. A floor must not have more rows than there are points.
        int index = 0;//用index标记，保证按排序取
        for (int i = 0; i < LoadConfigManager.xxyjContainer.list.Count; i++)
        {
            T_base_yiji yg = LoadConfigManager.xxyjContainer.list[i];
            if (yg.FLOOR == PadDataManager._RuinsData._floor)
            {
                pointList[index].InitDate(yg);
                index++;
            }
        }
    }

    /// <summary>
    /// 构建路径
    /// </summary>
    private void InitList()
    {
        // Built once and then reused, so later changes to pointList do not reach allPoints.
        if (allPoints == null)
        {
            allPoints = new List<Transform>();
            for (int i = 0; i < pointList.Count; i++)
            {
                allPoints.Add(pointList[i].transform);
            }
        }
    }

    /// <summary>
    /// 初始化奖励内容
    /// </summary>
    private void InitAward()
    {
        if (!setTop)
        {
            int i = 0;
            for (int n = 0; n < LoadConfigManager.xxyjContainer.list.Count; n++)
            {
                T_base_yiji yg = LoadConfigManager.xxyjContainer.list[n];
                // The first item of each rewarded row fills the next free slot, in config order,
                // until topItems is full. A row whose reward parses to null uses no slot.
                if (!string.IsNullOrEmpty(yg.RAWARD) && i < topItems.Count)
                {
                    List<ItemInfoData> items = LoadConfigManager.getFullItems(yg.RAWARD.ToString());
                    if (items != null)
                    {
                        topItems[i].SetValue(items[0].Id);
                        topItems[i].SetItemNum(items[0].Num,0);
                        topItems[i].SetLock(items[0].IsBnd);
                        i++;
                    }
                }

                // Loads a new title only when the current floor's picture differs from the loaded
                // one, and unloads the previous key first.
                if (!string.IsNullOrEmpty(yg.PICTURE) && yg.FLOOR == PadDataManager._RuinsData._floor && titlename != yg.PICTURE)
                {
                    if (!string.IsNullOrEmpty(titlename))
                    {
                        LuaHelper.UnloadObject(titlename, false);
                    }
                    LuaHelper.LoadTexture("ruins_" + PadDataManager._RuinsData._floor + "_title", _setTitleTexeutre);

                    titlename = yg.PICTURE;
                }
            }
        }
        // Progress counts the floors cleared out of four: floor 3 gives (3 - 1) / 4 = 0.5. On
        // floor 4 with an index that is a multiple of 39, the bar is full.
        if (PadDataManager._RuinsData._floor == 4 && PadDataManager._RuinsData._index % Pad_Ruins.PathNum == 0)
        {
            process.fillAmount = 1;
        }
        else
        {
            process.fillAmount = (PadDataManager._RuinsData._floor - 1) * 1.0f / 4;
        }
    }

    private void _setTitleTexeutre(Texture2D txt)
    {
        if (txt != null)
        {
            title.mainTexture = txt;
            // Resizes the widget to the loaded texture's size.
            title.MakePixelPerfect();
        }
    }

    /// <summary>
    /// 圆圈旋转效果
    /// </summary>
    /// <param name="point"></param>
    public void DoRoll(int point)
    {
        canClick = false;
        // Spins from 1800 - 60(point - 1) down to 360 - 60(point - 1) degrees over 3 seconds,
        // which is four extra turns ending on a 60-degree sector for each point. Point 3 goes from
        // 1680 to 240. ValueUpdate applies each value, and RollComplete starts the walk.
        iTween.ValueTo(gameObject, getValargs(1800 - (point - 1) * 60, 360 - (point - 1) * 60, 3, "ValueUpdate", "RollComplete"));
    }

    public void OnRuisRun()
    {
        // The board is refreshed from the newly stored data before the spin begins.
        UpdateInfo();
        DoRoll(PadDataManager._RuinsData._randomNum);
    }

    public void OnClickMin()
    {
        // The reset request is sent only if the player confirms the dialog.
        UIToolTipManager.Instance.ShowDialogTip("[F96657FF]重置冷却时间需要[53FF6BFF]25[-]钻石[-]",
            () => {
                CServicesXxyj.SendRestTime();
            }
            , null);
    }

    public void ResetCanClick()
    {
        canClick = true;
    }

    public void OnClickGold()
    {
        DiamondType = 1;
        OpenBuyPanel(DiamondType);
    }

    public void OnClickMoney()
    {
        DiamondType = 2;
        OpenBuyPanel(DiamondType);
    }

    public void OnClickRun()
    {
        // Sends at most one run request until the lock is released again.
        if(canClick)
        {
            CServicesXxyj.SendRunRuins();
            canClick = false;
        }
    }

    public void OnClickInfo()
    {
        info_text.text = SystemManager.database.GetLanguagePark("starrelic", "tips");
        info.gameObject.SetActive(true);
    }

    public void OnClickCloseInfo()
    {
        info.gameObject.SetActive(false);
    }

    #region 刷新冷却定时器
    private void Update()
    {
        // _time is the cooldown's end in server seconds. Example: an end 2000 seconds ahead gives
        // t1 = 2000, above the 1800-second limit, so the first colour is used. Once the end has
        // passed nothing is written, and the label keeps its last value.
        if (PadDataManager._RuinsData._time > APP.Instance.timer.GetServerMilliseconds() / 1000)
        {
            long curr = APP.Instance.timer.GetServerMilliseconds() / 1000;
            uint t1 = (uint)(PadDataManager._RuinsData._time - curr);
            String color = String.Empty;
            if (t1 > 1800)
            {
                color = "[F96657FF]";
            }
            else
            {
                color = "[53FF6BFF]";
            }
            time.text = color + "剩余时间:" + TimerManager.get_time_ydms(t1, true);
        }
    }
    #endregion

    #region 动画效果
    public void ValueUpdate(float value)
    {
        randPoint.transform.localEulerAngles = new Vector3(0, 0, value);
    }

    private void RollComplete()
    {
        #region 确定移动方向
        // need is the previous position and now the new one, both modulo 39. Because pointList[i]
        // holds position i + 1, GetRange(need, now - need) covers positions need + 1 through now;
        // moving from 10 to 14 takes indices 10 to 13.
        int need = nowPosition % Pad_Ruins.PathNum;
        int now = PadDataManager._RuinsData._index % Pad_Ruins.PathNum;
        // A smaller new position means the walk passed the end of the board.
        if (now < need)
        {
            //这种情况下需要瞬移从末尾到起始
            if (now != 0)
            {
                // For any landing other than position 0, MoveComplete moves the walker to fixed
                // start coordinates after the walk.
                needRest = true;
            }
            // From 31 upward the walk runs from need to the point before the last. From lower
            // positions it runs from need to index 29. In both cases the last point is appended,
            // so need 25 gives indices 25 to 29 and then the last point.
            if (need >= Pad_Ruins.PathMin)
            {
                path = allPoints.GetRange(need, allPoints.Count - 1 - need);
            }
            else
            {
                path = allPoints.GetRange(need, 30 - need);
            }
            //起始点有特殊初始偏移量等于最后一个点
            path.Add(allPoints[allPoints.Count - 1]);
        }
        else if (need == Pad_Ruins.PathTurn)
        {
            // Leaving position 16, the walk starts at index 30 and covers now - 30 points.
            // Example: now 33 gives indices 30, 31 and 32.
            path = allPoints.GetRange(30, now - 30);
        }
        else
        {
            path = allPoints.GetRange(need, now - need);

        }
        #endregion

        #region 经验显示
        // The bonus popup scales up, then ScaleComplete fades it and AlphaComplete hides it. This
        // runs alongside the walk and does not depend on it.
        if (PadDataManager._RuinsData._addNum > 0)
        {
            add.SetActive(true);
            add.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
            iTween.ScaleTo(add, getScalargs(Vector3.one));
        }
        #endregion
        // The tween gets an array copy of path, so UpdateItem can shift path without affecting the
        // movement.
        iTween.MoveTo(people, getMovePathargs(path.ToArray()));
        DoPathPoint();

        // Recorded as the starting position for the next roll.
        nowPosition = PadDataManager._RuinsData._index;
    }

    private void DoPathPoint()
    {
        // The first call is immediate, then one every 0.3 seconds, each refreshing one path point.
        // This timing is not tied to the walker's arrival.
        InvokeRepeating("UpdateItem", 0, 0.3f);
    }

    private void UpdateItem()
    {
        if (path.Count > 0)
        {
            Transform tf = path.Shift();
            tf.GetComponent<RuinsPoint>().UpdateShow();
        }
        else
        {
            // Once every point is refreshed, the floor is recomputed from the new index and the
            // whole board is redrawn. Then the lock opens for the next run.
            PadDataManager._RuinsData.UpdateFloor();
            UpdateInfo();
            UpdateChange();
            CancelInvoke("UpdateItem");
            canClick = true;
        }

    }

    /// <summary>
    /// 行人移动args
    /// </summary>
    /// <param name="paths"></param>
    /// <returns></returns>
    private Hashtable getMovePathargs(Transform[] paths)
    {
        Hashtable ht = new Hashtable();
        if (paths.Length > 0)
        {
            // Two or more points use a path tween that first moves to the path's start. A single
            // point uses a plain move to that Transform.
            if (paths.Length > 1)
            {
                ht.Add("path", paths);
                ht.Add("movetopath", true);
            }
            else
            {
                ht.Add("position", paths[0]);
            }
        }
        //移动之后的最后回调方法
        ht.Add("oncomplete", "MoveComplete");
        //回调目标
        ht.Add("oncompletetarget", gameObject);
        ht.Add("easeType", iTween.EaseType.linear);
        // Using speed rather than time makes the walk's duration grow with its distance.
        ht.Add("speed", 2f);
        return ht;
    }

    private Hashtable getScalargs(Vector3 toValue)
    {
        Hashtable args = new Hashtable();
        args.Add("scale", toValue);
        args.Add("time", 0.8);
        args.Add("easetype", iTween.EaseType.spring);
        args.Add("oncompletetarget", gameObject);
        args.Add("oncomplete", "ScaleComplete");
        return args;
    }

    private Hashtable getValargs(int fromValue, int toValue, float time, string updatemethod, string complateMethod)
    {
        Hashtable args = new Hashtable();
        // Update and complete callbacks go to this panel's object even when the tween runs on
        // another object. That is how the fade started on add still reaches AlphaUpdate and
        // AlphaComplete here.
        args.Add("onupdatetarget", gameObject);
        args.Add("onupdate", updatemethod);
        args.Add("from", fromValue);
        args.Add("to", toValue);
        args.Add("time", time);
        args.Add("easetype", iTween.EaseType.spring);
        args.Add("oncompletetarget", gameObject);
        args.Add("oncomplete", complateMethod);
        return args;
    }

    private void AlphaUpdate(float value)
    {
        add.GetComponent<UISprite>().alpha = value;
    }

    private void AlphaComplete()
    {
        // Restores the small size RollComplete starts from, so the next popup grows the same way.
        add.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
        add.SetActive(false);
    }

    private void ScaleComplete()
    {
        iTween.ValueTo(add, getValargs(1, 0, 1f, "AlphaUpdate", "AlphaComplete"));
    }

    /// <summary>
    /// 行人行走后的回调方法
    /// </summary>
    public void MoveComplete()
    {
        if (needRest)
        {
            people.transform.localPosition = new Vector3(-479, 80, 0);
            // Cleared so the next walk ends at its final point unless it wraps again.
            needRest = false;
        }
    }
    #endregion

    public void OnClickClose()
    {
        ShowPad(false);
    }

    protected override void Start()
    {
        base.Start();

        // The costs are read once, when the panel first starts.
        PadDataManager._RuinsData.InitData();
    }

    #region 购买
    /// <summary>
    /// 打开购买界面
    /// </summary>
    /// <param name="type">钻石种类 1为金币 2为钻石</param>
    public void OpenBuyPanel(int type)
    {
        // The limit comes from DiamondType, which both callers set to type beforehand: 20 for type
        // 2, or the remaining purchasable count for type 1. The input starts at 0 only when that
        // limit is 0.
        int initnum = DiamondType == 2 ? 20 : PadDataManager._RuinsData.remTimes;
        Input.value = initnum == 0 ? "0" : "1";
        //剩余免费购买次数

        if (type == 1)//绑定钻石购买
        {
            Des.text = "[53FF6BFF]每次消耗" + PadDataManager._RuinsData.BindDiamondCost + "绑定钻石，绑定钻石可购买次数" + PadDataManager._RuinsData.remTimes + "次[-]";
            DiamondSprite.spriteName = "金币";
        }
        else if (type == 2)//钻石购买
        {
            Des.text = "[53FF6BFF]每次消耗" + PadDataManager._RuinsData.DiamondCost + "钻石[-]";
            DiamondSprite.spriteName = "钻石";
        }

        BuyPanel.SetActive(true);
    }

    /// <summary>
    /// 当输入数量
    /// </summary>
    public void OnChangeInput()
    {
        // Clamps typed input to the range 1 to the limit, or forces 0 when nothing can be bought;
        // with limit 5, an input of 9 becomes 5. If parsing throws, the method returns without
        // updating the total.
        int totalTimes = DiamondType == 2 ? 20 : PadDataManager._RuinsData.remTimes;
        try
        {
            if (totalTimes == 0)
            {
                Input.value = "0";
                SetTotalDiamond();
                return;
            }
            if (Input.value.ToInt() <= 0)
            {
                Input.value = "1";
            }
            else if (Input.value.ToInt() > totalTimes) //免费购买能购买的次数只有当前的剩余免费次数
            {
                Input.value = totalTimes.ToString();
            }
        }
        catch
        {
            return;
        }
        SetTotalDiamond();
    }

    /// <summary>
    /// 每次点击按钮增加钻石数量
    /// </summary>
    public void AddDiamond()
    {
        int totalTimes = DiamondType == 2 ? 20 : PadDataManager._RuinsData.remTimes;
        try
        {
            // Adds one without going past the limit; a value at or above the limit is set back to
            // the limit. A parse failure leaves the input unchanged.
            if (Input.value.ToInt() >= totalTimes) //免费购买能购买的次数只有当前的剩余免费次数
            {
                Input.value = totalTimes.ToString();
            }
            else
            {
                Input.value = (Input.value.ToInt() + 1).ToString();
            }
        }
        catch
        { }
    }

    /// <summary>
    /// 每次点击按钮减少钻石数量
    /// </summary>
    public void MinusDiamond()
    {
        int totalTimes = DiamondType == 2 ? 20 : PadDataManager._RuinsData.remTimes;
        try
        {
            // With no purchases allowed the count is pinned at 0. Otherwise it never drops below
            // 1.
            if (totalTimes == 0)
            {
                Input.value = "0";
                return;
            }
            if (Input.value.ToInt() <= 1)
            {
                Input.value = "1";
            }
            else
            {
                Input.value = (Input.value.ToInt() - 1).ToString();
            }
        }
        catch
        { }
    }

    /// <summary>
    /// 点击最大购买
    /// </summary>
    public void MaxDiamond()
    {
        int totalTimes = DiamondType == 2 ? 20 : PadDataManager._RuinsData.remTimes;
        Input.value = totalTimes.ToString();
    }


    /// <summary>
    /// 点击购买
    /// </summary>
    public void OnClickBuy()
    {
        try
        {
            int num = Input.value.ToInt();
            // A zero or negative count sends no request.
            if (num > 0)
                CServicesXxyj.SendDiamondBuy(DiamondType, num);
        }
        catch
        { }
    }

    /// <summary>
    /// 设置所需钻石数量
    /// </summary>
    public void SetTotalDiamond()
    {
        try
        {
            int num = Input.value.ToInt();

            // Total is the per-purchase cost times the count; a cost of 10 and a count of 3 shows
            // 30. Type 1 uses the bound cost and type 2 the diamond cost.
            if (DiamondType == 1)
            {
                TotalDiamond.text = (PadDataManager._RuinsData.BindDiamondCost * num).ToString();
            }
            else if (DiamondType == 2)
            {
                TotalDiamond.text = (PadDataManager._RuinsData.DiamondCost * num).ToString();
            }
        }
        catch
        { }
    }
    #endregion
}
