using com.game.data.bean;
using SimpleJSON;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using XLua;


public class Pad_WelFare : PadBase
{
    #region Fields
    // 所有面板
    public GameObject[] Panels;

    // 当前面板的索引
    public int CurrentPanelIndex;

    // 选择面板背景
    public GameObject SelectBg;

    // 面板按钮
    public UIToggle[] Toggles;

    // 墙上时钟刷新CD
    private float TimeUpdateCD = 1;

    // 计时器
    private float tt;

    [Header("[ Common ]")]
    // 标题背景
    public UITexture TitleBg;

    [Header("[ DailySign ]")]
    // 每日签到
    public UIGrid AwardGrid;

    // 预设
    public GameObject DailySignItem;

    // 累计签到文本
    public UILabel SignedDay;

    // 剩余补签次数
    public UILabel RemainSuppleTime;

    // 补签次数，玩家实际获取到的值
    private int ReplenishTime;

    // 当月天数
    private int CurMonthDays;

    // 当前天数
    private int CurDay;

    // 当前服务器时间
    private DateTime CurServerTime;

    // 补签次数（实际可补签次数，但UI上补签次数最大值为3）
    private int ReplenishTimes;

    // 总签到次数
    private int TotalSignDays;

    // 每日签到信息列表
    private List<int> signinfolist;

    // 开服天数与显示天数的差值
    private int OpenServerOffset = 0;

    [Header("[ OtherWelFare ]")]
    // CDK界面
    public GameObject CDKPanel;
    public UIInput CDKInput;

    // 升级礼包
    public UIGrid UpgradePackGrid;
    public GameObject UpgradePacksItem;

    // 当前每日在线时间(分钟)
    public float CurrentTotalDailyOnlineTime;
    public UILabel ShengjiTip;

    // 在线奖励
    public UIGrid OnlineRewardGrid;
    public GameObject OnlineRewardItem;
    public UILabel ZaixianTip;
    public int NextTimeReq = 9999;

    [Header("[ ResBack ]")]
    // 资源找回
    public UIGrid ResBackGrid;
    public GameObject ResBackItem;
    public UILabel CurDiamond;
    public UILabel BackTips;

    [Header("[ OfflineReward ]")]
    // 离线奖励
    public UILabel OfflineTime;                                         // 离线时间
    public UILabel Des1;                                                // 描述1
    public UILabel Des2;                                                // 描述2
    public UILabel Lvl;                                                 // 等级
    public UILabel Map;                                                 // 对应地图
    public UILabel Exp;                                                 // 随时间获得的职业经验
    public UILabel PetDes;                                              // 描述3
    public UILabel PetExp;                                              // 随时间获得的宠物等级
    public GameObject PetPanel;                                         // 人物离线经验面板
    public UIGrid OfflineGrid;                                          // 随时间获得的奖励格子
    public GuiBagItem TempBagItem;                                      // 临时 用于显示随时间获得的奖励
    public Transform ContentPanel;                                      // 随时间获得的奖励格子面板;
    public Transform Liquid;                                            // 内容和背景面板
    public UIButton ReceiveBtn;                                         // 领取按钮
    #endregion


    public void OnToggleValueChange()
    {
        if (UIToggle.current.value && UIToggle.current.group == 333)
        {
            if (UIToggle.current.name == "DailySign")
            {
                CurrentPanelIndex = 0;
            }
            else if (UIToggle.current.name == "OtherWelFare")
            {
                CurrentPanelIndex = 1;
            }
            else if (UIToggle.current.name == "UpgradePacks")
            {
                CurrentPanelIndex = 2;
            }
            else if (UIToggle.current.name == "MonthRebate")
            {
                CurrentPanelIndex = 3;
            }
            else if (UIToggle.current.name == "OnlineReward")
            {
                CurrentPanelIndex = 4;
            }
            else if (UIToggle.current.name == "ResBack")
            {
                CurrentPanelIndex = 5;
            }
            else if (UIToggle.current.name == "OfflineReward")
            {
                CurrentPanelIndex = 6;
            }
            SetPanelsVisible();
            InitSelectBg();
        }
    }

    public override void CheckRedPoint(int index = -1)
    {
        base.CheckRedPoint(index);
    }

    public void InitSelectBg()
    {
        SelectBg.SetActive(false);
        switch (CurrentPanelIndex)
        {
            #region DailySign
            case 0:
                return;
            #endregion
            #region OtherWelFare
            case 1:
                return;
            #endregion
            #region UpgradePacks
            case 2:
                for (int i = 0; i < UpgradePackGrid.transform.childCount; i++)
                {
                    UpgradePacksItem upi = UpgradePackGrid.transform.GetChild(i).GetComponent<UpgradePacksItem>();
                    if (upi != null && upi.gameObject.activeSelf && upi.CanReceive)
                    {
                        SelectBg.SetActive(true);
                        SelectBg.transform.SetParent(upi.transform, false);
                        SelectBg.transform.localPosition = new Vector3(0, 0, 0);
                        break;
                    }
                }
                break;
            #endregion
            #region MonthRebate
            case 3:
                return;
            #endregion
            #region OnlineReward
            case 4:
                for (int i = 0; i < OnlineRewardGrid.transform.childCount; i++)
                {
                    OnlineRewardItem ori = OnlineRewardGrid.transform.GetChild(i).GetComponent<OnlineRewardItem>();
                    if (ori != null && ori.gameObject.activeSelf && ori.CanReceive)
                    {
                        SelectBg.SetActive(true);
                        SelectBg.transform.SetParent(ori.transform, false);
                        SelectBg.transform.localPosition = new Vector3(0, 0, 0);
                        break;
                    }
                }
                break;
            #endregion
            #region ResBack
            case 5:
                return;
            #endregion
        }
    }

    /// <summary>
    /// 设置当前面板
    /// </summary>
    /// <param name="index"></param>
    public void SetCurrentToggle(int index)
    {
        Toggles[CurrentPanelIndex].Set(false);
        CurrentPanelIndex = index;
        Toggles[CurrentPanelIndex].Set(true);
    }

    private void Update()
    {
        if (Time.time - tt > TimeUpdateCD)
        {
            CurrentTotalDailyOnlineTime = ((float)PlayerManager.characterInfo.setOnlineTime + APP.Instance.timer.DailyGameRunTime) / 60;
            tt = Time.time;
            SetRedMask();
        }
    }

    protected override void Start()
    {
        base.Start();
        CurrentTotalDailyOnlineTime = PlayerManager.characterInfo.setOnlineTime / 60;
        LuaHelper.LoadTexture("ShopTitle", (obj) => { TitleBg.mainTexture = obj; });
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        CurDiamond.text = PlayerManager.characterInfo.yb.ToString();
        PadDataManager._welfareData.InitData();
        GameDataManager.awardData.GetHallSignInfo();
        CServicesWelfareHall.SendGetReceiveFcLevel();
        CServicesWelfareHall.SendReceiveOnlineStateReward();
        CServicesWelfareHall.SendWelfareHallResourceInfo();
        SetCurrentToggle(0);
        InitOfflineReward();
        CheckToggleShow(Toggles);
    }

    protected override void OnDisable()
    {
        base.OnDisable();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        LuaHelper.UnloadObject("ShopTitle", false);
    }


    #region Pad
    public void OpenPanel(bool isShow, int num)
    {
        ShowPad(true);
        SetCurrentToggle(num);
    }

    public void OnClickCloseBtn()
    {
        ShowPad(false);
    }

    public void SetPanelsVisible()
    {
        foreach (GameObject panel in Panels)
        {
            panel.SetActive(false);
        }
        Panels[CurrentPanelIndex].SetActive(true);
    }
    #endregion

    #region RedMask
    public void SetRedMask()
    {
        SetDailySignRedMask();
        SetUpgradePacksRedMask();
        SetOnlineRewardRedMask();
        SetResBackRedMask();
        SetOffLineExpRedMask();
    }

    private void SetDailySignRedMask()
    {
        if (PadDataManager._welfareData.DailyAwardRed)
        {
            if (!HaveRedMask(Toggles[0].transform))
            {
                AddRedMask(Toggles[0].transform, true);
            }
        }
        else
        {
            if (HaveRedMask(Toggles[0].transform))
            {
                RemoveRedMask(Toggles[0].transform);
            }
        }
    }

    private void SetUpgradePacksRedMask()
    {
        if (PadDataManager._welfareData.UpgradePackRed)
        {
            if (!HaveRedMask(Toggles[2].transform))
            {
                AddRedMask(Toggles[2].transform, true);
            }
        }
        else
        {
            if (HaveRedMask(Toggles[2].transform))
            {
                RemoveRedMask(Toggles[2].transform);
            }
        }
    }

    private void SetOnlineRewardRedMask()
    {
        if (PadDataManager._welfareData.OnlineRewardRed)
        {
            if (!HaveRedMask(Toggles[4].transform))
            {
                AddRedMask(Toggles[4].transform, true);
            }
        }
        else
        {
            if (HaveRedMask(Toggles[4].transform))
            {
                RemoveRedMask(Toggles[4].transform);
            }
        }
    }

    private void SetResBackRedMask()
    {
        if (PadDataManager._welfareData.ResBackRed)
        {
            if (!HaveRedMask(Toggles[5].transform))
            {
                AddRedMask(Toggles[5].transform, true);
            }
        }
        else
        {
            if (HaveRedMask(Toggles[5].transform))
            {
                RemoveRedMask(Toggles[5].transform);
            }
        }
    }

    private void SetOffLineExpRedMask()
    {
        if (PadDataManager._welfareData.OfflineExpRed)
        {
            if (!HaveRedMask(Toggles[6].transform))
            {
                AddRedMask(Toggles[6].transform, true);
            }
        }
        else
        {
            if (HaveRedMask(Toggles[6].transform))
            {
                RemoveRedMask(Toggles[6].transform);
            }
        }
    }
    #endregion

    #region DailySign
    /// <summary>
    /// 初始化每日签到数据
    /// </summary>
    /// <param name="SignInfoList">每日签到信息列表</param>
    public void InitDailySign(List<int> SignInfoList)
    {
        #region 初始化数据
        signinfolist = SignInfoList;
        bool IsTodaySigned = false;
        int FirstNoSignDay = -1;
        int index = SignInfoList.Where(o => o == 1).ToList().Count;
        for (int i = 0; i < SignInfoList.Count; i++)
        {
            if (SignInfoList[i] == 0)
            {
                FirstNoSignDay = index;
                break;
            }
        }
        DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        DateTime current = dt.AddMilliseconds(APP.Instance.timer.ServerOpenTime);
        CurServerTime = APP.Instance.timer.GetServerTime();
        if (current.Year == CurServerTime.Year && current.Month == CurServerTime.Month)
        {
            OpenServerOffset = current.Day - 1;
        }
        CurDay = CurServerTime.Day;
        IsTodaySigned = SignInfoList[CurDay - 1] == 1 ? true : false;
        CurMonthDays = DateTime.DaysInMonth(CurServerTime.Year, CurServerTime.Month);
        TotalSignDays = SignInfoList.Where(o => o == 1).ToList().Count;
        ReplenishTimes = IsTodaySigned ? CurDay - index - OpenServerOffset : CurDay - index - OpenServerOffset - 1;
        UpdateReplenishTimes(ReplenishTimes);
        UpdateTotalSignDays(TotalSignDays);
        #endregion
        #region 初始化UI
        int Count = CurMonthDays - AwardGrid.transform.childCount;
        if (Count >= 0)
        {
            for (int i = 0; i < Count; i++)
            {
                GameObject AwardItemObj = Instantiate(DailySignItem);
                AwardItemObj.transform.SetParent(AwardGrid.transform, false);
            }
        }
        for (int i = 0; i < AwardGrid.transform.childCount; i++)
        {
            if (i < CurMonthDays)
            {
                AwardGrid.transform.GetChild(i).gameObject.SetActive(true);
                DailySignItem die = AwardGrid.transform.GetChild(i).GetComponent<DailySignItem>();
                bool NeedGlobeTip = FirstNoSignDay == i && !IsTodaySigned;
                if (i < SignInfoList.Count)
                {
                    die.SetInfo(PadDataManager._welfareData.DailyAward[i], i < index, NeedGlobeTip);
                }
                else
                {
                    die.SetInfo(PadDataManager._welfareData.DailyAward[i], false, NeedGlobeTip);
                }
            }
            else
            {
                AwardGrid.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
        AwardGrid.Reposition();
        InitSelectBg();
        #endregion
    }

    /// <summary>
    /// 补签按钮
    /// </summary>
    public void OnClickReplenish()
    {
        if (RemainSuppleTime.text == "剩余补签次数：0次")
        {
            
            UIToolTipManager.Instance.ShowPopTipMessage("补签次数不足", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
            return;
        }
        UIToolTipManager.Instance.ShowDialogTip(string.Format("是否花费{0}钻石补签？", LoadConfigManager.CommonConstantContainer.dict["11"].VALUE), () =>
        {
            for (int i = OpenServerOffset; i < signinfolist.Count; i++)
            {
                if (i < CurDay && signinfolist[i] == 0)
                {
                    CServicesWelfareHall.SendWelfareHallSignReplenish(i + 1);
                    return;
                }
            }
        }, () => { });
    }

    /// <summary>
    /// 更新补签次数
    /// </summary>
    /// <param name="times"></param>
    public void UpdateReplenishTimes(int times)
    {
        RemainSuppleTime.text = "剩余补签次数：" + times + "次";
    }

    /// <summary>
    /// 更新总签到次数
    /// </summary>
    /// <param name="days"></param>
    public void UpdateTotalSignDays(int days)
    {
        SignedDay.text = "本月累计签到" + days + "天";
    }
    #endregion

    #region OtherWelFare
    public void InitOtherWelFare()
    {
        InitSelectBg();
    }

    public void OnClickGetReward()
    {
        string cdk = CDKInput.value;
        if (cdk.Length == 32 || cdk.Length == 8 || cdk.Length == 16)
        {
            CServicesWelfareHall.SendActCodeUse(cdk);
            CDKInput.value = String.Empty;
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage("输入的兑换码位数错误", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }
    }
    public void OnClickCloseCDKPanel()
    {
        CDKPanel.SetActive(false);
    }

    /// <summary>
    /// 构造并连接CDK
    /// </summary>
    public IEnumerator CheckCDK()
    {
        int serverid = SystemManager.GetServerByType("lastLogin")["serverno"].AsInt;
        string url = string.Empty;
        WWWForm form = new WWWForm();
        form.AddField("serverno", serverid);
        WWW www = new WWW(url, form);
        while (!www.isDone)
        {
            yield return null;
        }
        if (www.error != null)
        {
            JSONNode node = JSON.Parse(www.text);
            Debug.Log(node["error"]);
        }
        yield break;
    }
    #endregion

    #region UpgradePacks
    /// <summary>
    /// 初始化升级礼包
    /// </summary>
    public void InitUpgradePacks(List<int> ReceivedPackList)
    {
        int Count = PadDataManager._welfareData.UpgradePackList.Count - UpgradePackGrid.transform.childCount;
        if (Count >= 0)
        {
            for (int i = 0; i < Count; i++)
            {
                GameObject UpgradePackItemObj = Instantiate(UpgradePacksItem);
                UpgradePackItemObj.SetActive(true);
                UpgradePackItemObj.transform.SetParent(UpgradePackGrid.transform, false);
            }
        }
        bool IsUnreceived = false;
        for (int i = 0; i < UpgradePackGrid.transform.childCount; i++)
        {
            if (!ReceivedPackList.Contains(PadDataManager._welfareData.UpgradePackList[i].REWARD_ID))
            {
                IsUnreceived = true;
                UpgradePackGrid.transform.GetChild(i).gameObject.SetActive(true);
                UpgradePacksItem upi = UpgradePackGrid.transform.GetChild(i).GetComponent<UpgradePacksItem>();
                bool AlreadyReached = PlayerManager.characterInfo.level >= PadDataManager._welfareData.UpgradePackList[i].REQUIREMENT;
                upi.SetInfo(PadDataManager._welfareData.UpgradePackList[i], AlreadyReached);
            }
            else
            {
                UpgradePackGrid.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
        if (IsUnreceived)
        {
            ShengjiTip.gameObject.SetActive(false);
        }
        else
        {
            ShengjiTip.gameObject.SetActive(true);
        }
        UpgradePackGrid.repositionNow = true;

        InitSelectBg();
    }
    #endregion

    #region MonthRebate
    public void InitMonthRebate()
    {
        InitSelectBg();
    }
    #endregion

    #region OnlineReward
    public void InitOnlineReward(List<int> ReceivedPackList)
    {
        int Count = PadDataManager._welfareData.OnlineRewardList.Count - OnlineRewardGrid.transform.childCount;
        if (Count >= 0)
        {
            for (int i = 0; i < Count; i++)
            {
                GameObject OnlineItemObj = Instantiate(OnlineRewardItem);
                OnlineItemObj.SetActive(true);
                OnlineItemObj.transform.SetParent(OnlineRewardGrid.transform, false);
            }
        }
        bool IsUnreceived = false;
        NextTimeReq = 9999;
        for (int i = 0; i < OnlineRewardGrid.transform.childCount; i++)
        {
            Transform transform = OnlineRewardGrid.transform.GetChild(i);
            if (!ReceivedPackList.Contains(PadDataManager._welfareData.OnlineRewardList[i].REWARD_ID))
            {
                IsUnreceived = true;
                T_base_common_reward config = PadDataManager._welfareData.OnlineRewardList[i];
                transform.gameObject.SetActive(true);
                OnlineRewardItem ori = transform.GetComponent<OnlineRewardItem>();
                bool AlreadyReached = CurrentTotalDailyOnlineTime >= config.REQUIREMENT ? true : false;
                ori.SetInfo(config, AlreadyReached);
                if (!AlreadyReached && NextTimeReq > ori.resdata.REQUIREMENT)
                {
                    NextTimeReq = ori.resdata.REQUIREMENT;
                }
            }
            else
            {
                transform.gameObject.SetActive(false);
            }
        }
        if (IsUnreceived)
        {
            ZaixianTip.gameObject.SetActive(false);
        }
        else
        {
            ZaixianTip.gameObject.SetActive(true);
        }
        OnlineRewardGrid.repositionNow = true;

        InitSelectBg();
    }

    public int GetNextTimeReq()
    {
        NextTimeReq = 9999;
        for (int i = 0; i < OnlineRewardGrid.transform.childCount; i++)
        {
            OnlineRewardItem ori = OnlineRewardGrid.transform.GetChild(i).GetComponent<OnlineRewardItem>();
            bool AlreadyReached = GUIManager.PadWelFare.CurrentTotalDailyOnlineTime >= ori.resdata.REQUIREMENT;
            if (ori != null && ori.gameObject.activeSelf && !AlreadyReached && NextTimeReq > ori.resdata.REQUIREMENT)
            {
                NextTimeReq = ori.resdata.REQUIREMENT;
            }
        }
        return NextTimeReq;
    }
    #endregion

    #region ResBack
    public void UpdateResBackPanel()
    {
        List<OffLineResConfig> ls = new List<OffLineResConfig>();
        foreach (OffLineResConfig res in GameDataManager.olAwardData.ResConfig.Values)
        {
            if (GameDataManager.olAwardData.HaseGetRes.ContainsKey(res.type))
            {
                continue;
            }
            ls.Add(res);
        }
        int Count = ls.Count - ResBackGrid.transform.childCount;

        if (ls.Count > 0)
        {
            BackTips.gameObject.SetActive(false);
        }
        else
        {
            BackTips.gameObject.SetActive(true);
            BackTips.text = SystemManager.database.GetLanguagePark("fuli", "zhuihuitip");
        }

        if (Count > 0)
        {
            for (int i = 0; i < Count; i++)
            {
                GameObject ResBackItemObj = Instantiate(ResBackItem);
                ResBackItemObj.transform.SetParent(ResBackGrid.transform, false);
            }
        }
        for (int i = 0; i < ResBackGrid.transform.childCount; i++)
        {
            if (i < ls.Count)
            {
                ResBackGrid.transform.GetChild(i).gameObject.SetActive(true);
                ResBackItem rbi = ResBackGrid.transform.GetChild(i).gameObject.GetComponent<ResBackItem>();
                rbi.SetInfo(ls[i]);
            }
            else
            {
                ResBackGrid.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
        ResBackGrid.repositionNow = true;

        InitSelectBg();
    }

    /// <summary>
    /// 点击充值按钮
    /// </summary>
    public void OnClickAddBtn()
    {
        UrlTrigger.Linkfun("openui_charge");
    }

    #endregion

    #region OfflineReward
    /// <summary>
    /// 初始化离线奖励
    /// </summary>
    public void InitOfflineReward()
    {
        UIEventListener.Get(PetPanel).onClick = OnClickPet;
        Lvl.text = PlayerManager.characterInfo.level.ToString();                                        // 等级
        TimeData offLineTimeData = new TimeData(PlayerManager.characterInfo.offlinetime * 60);          // 离线时间
        float per = offLineTimeData.ToSeconds() / 36000f;                                                // 占离线时间占10小时的百分比
#if UNITY_IOS
        per = (float)(PlayerManager.characterInfo.offlinetime * 60)/ 36000f;
#endif

        if (per > 1.0f)
            per = 1.0f;

        ContentPanel.localPosition = new Vector3(6, per * (155 - 20) - (155 - 20), 0);
        Liquid.localPosition = new Vector3(2, (155 - 20) - per * (155 - 20), 0);
        OfflineTime.text = offLineTimeData.ToFormatString(3);
        if (offLineTimeData.Hour >= 10)
        {
            OfflineTime.text = OfflineTime.text + "(已达上限)";
        }
        
        Des1.text = SystemManager.database.GetLanguagePark("welfare", "offlinedes1");                   // 描述1
        Des2.text = SystemManager.database.GetLanguagePark("welfare", "offlinedes2");                   // 描述2
        T_base_offline_exp expinfo = PadDataManager._welfareData.GetOfflineExpInfo((int)PlayerManager.characterInfo.level); // 当前等级对应的离线经验信息
        if (expinfo == null)
            return;
        int getcombpt = CalExpByTime(PlayerManager.characterInfo.offlinetime, expinfo);                 // 获得的经验

        Map.text = LoadConfigManager.MapContainer.dict[expinfo.MAP].NAME;                               // 地图
        Exp.text = getcombpt.ToString();                                                                // 获得的经验
        PetDes.text = SystemManager.database.GetLanguagePark("welfare", "offlinedes3");                 // 描述3
        PetExp.text = ((int)(getcombpt * 0.1f)).ToString();                                             // 领取到的等级经验
        UtilityTools.AddRewardToGrid(TempBagItem, expinfo.SHOW_ITEM, OfflineGrid);                           // 随时间获得的奖励格子

        var coll = ReceiveBtn.GetComponent<UnityEngine.BoxCollider>();
        if (PlayerManager.characterInfo.offlinetime <= 0)
        {
            ExtensionMethods.SetGray(ReceiveBtn);
            coll.size = new Vector3(1, 0, 0);
        }
        else
        {
            ExtensionMethods.SetDefault(ReceiveBtn);
            coll.size = new Vector3(122, 40, 1);
        }
    }

    public void OnClickPet(GameObject go)
    {
        PetPanel.SetActive(!PetPanel.activeSelf);
    }

    public void OnClickFreeReceive()
    {
        CServicesWelfareHall.SendReceiveOfflineReward();
    }

    /// <summary>
    /// 计算离线经验
    /// </summary>
    /// <param name="offtime"></param>
    /// <param name="info"></param>
    /// <returns></returns>
    public int CalExpByTime(int offtime, T_base_offline_exp info)
    {
        int getcombpt = 0;
        if (info == null)
        {
            return 0;
        }
        // 性情值/怪物血量*0.24*等级
        float cp = (float)PlayerManager.characterInfo.combpt / (float)info.MONHP * 0.24f * (float)PlayerManager.characterInfo.level;
        float ra = Math.Min(cp, 40f);
        getcombpt = (int)(info.EXP * ra * offtime);
        return getcombpt;
    }
    #endregion
}
