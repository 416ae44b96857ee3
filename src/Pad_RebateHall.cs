/*
 * Builds and drives a five-tab rewards pad whose data mostly comes from the shared
 * PadDataManager._rebatehallData record, with config tables and the player's character info for
 * some sections. Start fills every section once, OnEnable refreshes tab visibility and red dots,
 * and Update counts the single-charge timer down once per second on that shared record. Each list
 * section reuses the grid's existing children, instantiating only the shortfall from its template
 * and hiding any surplus. Button handlers either send a request through CservicesRebateHall or
 * open the charge UI by link. Disabling the pad unloads its textures and destroys the object, so
 * an instance is used only once.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using com.game.data.bean;
using com.game;


/// <summary>
/// 特权专区 主界面
/// </summary>
public class Pad_RebateHall : PadBase
{

    #region 公共--------------------------------------------

    [Header("公共--------------------------------------------")]
    public UIToggle[] Toggles;
    public GameObject[] Panels;
    public int CurrentToggleIndex;
    public UITexture TitleTex;    
    public TimeData TotalOpenServerTime;
    public GuiBagItem TempBagItem;

    private float time;

    public Transform[] ToggleBG;

    /// <summary>
    /// Turns on the toggle at index and turns off every other one; an index outside the array
    /// leaves all toggles off.
    /// </summary>
    public void SetCurToggle(int index)
    {
        for (int i = 0; i < Toggles.Length; i++)
        {
            if (i == index)
                Toggles[i].Set(true);
            else
                Toggles[i].Set(false);
        }
    }

    /// <summary>
    /// Hides every panel, then shows the one at CurrentToggleIndex, which must be a valid Panels
    /// index or the lookup throws.
    /// </summary>
    public void SetPanel()
    {
        for (int i = 0; i < Panels.Length; i++)
        {
            Panels[i].SetActive(false);
        }
        Panels[CurrentToggleIndex].SetActive(true);
    }

    public void OnChangeLeftToggle()
    {
        // Reacts only to a toggle being switched on inside group 442, so the matching switch-off
        // event from the previous tab is ignored.
        if (UIToggle.current.value == true && UIToggle.current.group == 442)
        {
            // The toggle's object name picks the panel index 0 to 4; an unknown name keeps the
            // previous index but still refreshes the panels.
            if (UIToggle.current.name == "SingleCharge")
                CurrentToggleIndex = 0;
            else if (UIToggle.current.name == "UpgradeInvest")
                CurrentToggleIndex = 1;
            else if (UIToggle.current.name == "DailyCharge")
                CurrentToggleIndex = 2;
            else if (UIToggle.current.name == "WeekInvest")
                CurrentToggleIndex = 3;
            else if (UIToggle.current.name == "DailyTehui")
                CurrentToggleIndex = 4;

            SetPanel();
        }
    }

    

    #region 纹理加载

    /// <summary>
    /// Starts seven texture loads, each assigning its result to one UITexture when its callback
    /// runs.
    /// </summary>
    public void LoadAllTexture(Action done=null)
    {
        LuaHelper.LoadTexture("SpecialTitle", (Texture2D obj) =>
        {
            TitleTex.mainTexture = obj;
        });

        LuaHelper.LoadTexture("Rebate_danbi", (Texture2D obj) =>
        {
            SingleChargeTex.mainTexture = obj;
        });

        LuaHelper.LoadTexture("Rebate_shengji", (Texture2D obj) =>
        {
            UpgradeInvestTex.mainTexture = obj;
        });

        LuaHelper.LoadTexture("Rebate_zhouka2", (Texture2D obj) =>
        {
            UpgradeInvestTex2.mainTexture = obj;
        });
        
        LuaHelper.LoadTexture("Rebate_leichong", (Texture2D obj) =>
        {
            DailyChargeTex.mainTexture = obj;
        });

        LuaHelper.LoadTexture("Rebate_tehui", (Texture2D obj) =>
        {
            DailyTehuiTex.mainTexture = obj;
        });
        
        // done is invoked only from this load's callback, so it signals that this texture has
        // arrived, not that every other one has.
        LuaHelper.LoadTexture("Rebate_zhouka1", (Texture2D obj) =>
        {
            WeekInvestTex.mainTexture = obj;
            if(done!=null)
                done();
        });
        
    }

    /// <summary>
    /// Releases the same seven names that LoadAllTexture requests; a name added there needs a
    /// matching line here.
    /// </summary>
    public void UnloadAllTexture()
    {
        LuaHelper.UnloadObject("SpecialTitle", false);
        LuaHelper.UnloadObject("Rebate_danbi", false);
        LuaHelper.UnloadObject("Rebate_shengji", false);
        LuaHelper.UnloadObject("Rebate_zhouka2", false);
        LuaHelper.UnloadObject("Rebate_leichong", false);
        LuaHelper.UnloadObject("Rebate_zhouka1", false);
        LuaHelper.UnloadObject("Rebate_tehui", false);
    }

    #endregion

    #endregion
    
    /// <summary>
    /// Fills all five sections once for this instance from the data and config available at that
    /// moment.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        InitSingleCharge();
        InitDailyCharge();
        InitRightInvestData();
        InitUpgradeInvest();
        InitWeekInvest();
        InitDailyTehui();
    }

    
    void Update()
    {
        // time holds when the last tick happened, so the countdown moves one second per elapsed
        // second whatever the frame rate.
        if (Time.time - time >= 1f)
        {
            // A missing LeftTime, or a seconds value of -1, hides the timer instead of ticking it.
            if (PadDataManager._rebatehallData.LeftTime != null && PadDataManager._rebatehallData.LeftTime.Sec != -1)
            {
                time = Time.time;
                // MinusSec changes the shared data record itself, so the remaining time it holds
                // keeps decreasing across every reader of that record.
                PadDataManager._rebatehallData.LeftTime.MinusSec();
                TimeData data = PadDataManager._rebatehallData.LeftTime;
                // The label is rebuilt from the day, hour, minute and second parts after each
                // decrement.
                SingleChargeLeftTime.text = string.Format("{0}天{1}小时{2}分{3}秒", data.Day, data.Hour, data.Min, data.Sec);
            }
            else
            {
                SingleChargeTime.SetActive(false);
            }
        }
    }

    public void OnClickCloseBtn()
    {
        ShowPad(false);
    }

    /// <summary>
    /// Closing ends this instance's life: textures are released and the GameObject is destroyed, so
    /// the pad has to be instantiated again before it can be shown.
    /// </summary>
    protected override void OnDisable()
    {
        base.OnDisable();
        UnloadAllTexture();
        Destroy(gameObject);        
    }

    /// <summary>
    /// Each time the pad becomes active, tab visibility is checked and the red dots are redrawn
    /// from the current flags.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        CheckToggleShow(Toggles);
        CheckTogRed();        
    }

    

    #region 共同检查红点

    /// <summary>
    /// Each of the five ToggleBG slots shows or clears a red dot from one flag; slot 1 follows
    /// DailyChargeRed and slot 2 follows UpgradeInvestRed, so the slot order differs from the panel
    /// order used in OnChangeLeftToggle.
    /// </summary>
    public void CheckTogRed()
    {
        if (PadDataManager._rebatehallData.SingleChargeRed)
            AddRedMask(ToggleBG[0], true);
        else
            RemoveRedMask(ToggleBG[0]);

        if (PadDataManager._rebatehallData.DailyChargeRed)
            AddRedMask(ToggleBG[1], true);
        else
            RemoveRedMask(ToggleBG[1]);

        if (PadDataManager._rebatehallData.UpgradeInvestRed)
            AddRedMask(ToggleBG[2], true);
        else
            RemoveRedMask(ToggleBG[2]);

        if (PadDataManager._rebatehallData.WeekInvestRed)
            AddRedMask(ToggleBG[3], true);
        else
            RemoveRedMask(ToggleBG[3]);

        if (PadDataManager._rebatehallData.DailyTehuiRed)
            AddRedMask(ToggleBG[4], true);
        else
            RemoveRedMask(ToggleBG[4]);
    }

    #endregion


    #region 单笔充值--------------------------------------------

    
    [Header("单笔充值--------------------------------------------")]
    public UIGrid SingleChargeGrid;
    public GameObject SingleChargeTime;
    public UILabel SingleChargeLeftTime;
    public UITexture SingleChargeTex;
    public GameObject TempSingleChargeItem;

    /// <summary>
    /// Running letter appended to each single-charge row name; it is reset on each rebuild so names
    /// restart at 'a'.
    /// </summary>
    char cursingleindex = 'a';

    public void InitSingleCharge()
    {
        cursingleindex = 'a';
        List<T_base_open_activity> datalist = PadDataManager._rebatehallData.GetSingleChargeData();
        // Difference between the entries needed and the rows already present; only a positive
        // difference creates new rows.
        int count = datalist.Count - SingleChargeGrid.transform.childCount;

        //差值大于0，则增加，小于，则隐藏
        if (count > 0)
            for (int i = 0; i < count; i++)
            {
                GameObject go = GameObject.Instantiate(TempSingleChargeItem) as GameObject;
                go.transform.SetParent(SingleChargeGrid.transform, false);
            }

        for (int i = 0; i < SingleChargeGrid.transform.childCount; i++)
        {
            Transform t = SingleChargeGrid.transform.GetChild(i);
            if (i < datalist.Count)
            {
                t.gameObject.SetActive(true);
                // The claimed count for this tier is looked up by the entry's required value
                // converted to an int.
                int test = PadDataManager._rebatehallData.SingleChargeReceiveTimeData[datalist[i].REQUIRE_VALUE.ToInt()];
                SingleChargeItem item = t.gameObject.GetComponent<SingleChargeItem>();
                item.SetInfo(datalist[i], test);

                // Claimed rows get prefix "a" and unclaimed ones "b", so sorting names
                // alphabetically puts claimed rows first and keeps list order within each group;
                // for example, claimed first and unclaimed second gives "aa" and "bb".
                if (test >= 1)
                {
                    t.name = "a" + cursingleindex.ToString();
                }
                else
                {
                    t.name = "b" + cursingleindex.ToString();
                }
                cursingleindex++;
            }
            else
                t.gameObject.SetActive(false);
        }
    }

    public void OnClickSingleChargeGotoBtn()
    {
        UrlTrigger.Linkfun("openui_charge");
    }
    

    #endregion


    #region 每日累冲--------------------------------------------
    
    [Header("每日累冲--------------------------------------------")]
    public UIGrid DailyChargeGrid;
    public UITexture DailyChargeTex;
    public UISprite DailyChargeBtnSprite;
    public GameObject HaveReceiveSprite;
    public bool DailyChargeCanReceive = false;

    /// <summary>
    /// Reads reward config entry "100": the player can claim once today's paid diamonds reach its
    /// REQUIREMENT, otherwise the button invites a charge.
    /// </summary>
    public void InitDailyCharge()
    {
        //配置表信息
        T_base_common_reward datalist = LoadConfigManager.CommonRewardContainer.dict["100"];
       

        if (PlayerManager.characterInfo.TodayPayDiamond >= datalist.REQUIREMENT)
            DailyChargeCanReceive = true;
        else
            DailyChargeCanReceive = false;


        //已达到领取条件
        if (DailyChargeCanReceive) 
        {
            HaveReceiveSprite.SetActive(false);
            DailyChargeBtnSprite.gameObject.SetActive(true);
            // An already claimed reward swaps the button for the claimed marker, even though the
            // requirement is met.
            if (PadDataManager._rebatehallData.DailyChargeHaveReceive)
            {
                HaveReceiveSprite.SetActive(true);
                DailyChargeBtnSprite.gameObject.SetActive(false);
            }
            else//还没领取，显示按钮
            {
                DailyChargeBtnSprite.spriteName = "领取";
                DailyChargeBtnSprite.width = 106;
                DailyChargeBtnSprite.height = 48;
                // The collider is resized along with the sprite so the clickable area matches the
                // 106 by 48 claim image.
                DailyChargeBtnSprite.GetComponent<BoxCollider>().size = new Vector3(106, 48, 0);
            }

        }
        else//未达到
        {
            DailyChargeBtnSprite.spriteName = "小充一笔";
            DailyChargeBtnSprite.width = 138;
            DailyChargeBtnSprite.height = 48;
            // The wider 138 by 48 charge image gets a collider of the same size for the same
            // reason.
            DailyChargeBtnSprite.GetComponent<BoxCollider>().size = new Vector3(138, 48, 0);

        }


        // The reward items are always listed, whether or not the reward can be claimed.
        UtilityTools.AddRewardToGrid(TempBagItem, datalist.REWARD, DailyChargeGrid);

    }

    /// <summary>
    /// One button serves both states: it sends the claim request when allowed and opens the charge
    /// UI otherwise.
    /// </summary>
    public void OnClickLittleChargeBtn()
    {
        if (DailyChargeCanReceive)
            CservicesRebateHall.SendRebateHallDaySumPayReceive();
        else
            UrlTrigger.Linkfun("openui_charge");
    }

    
    #endregion


    #region 升级投资--------------------------------------------
    
    [Header("升级投资--------------------------------------------")]
    public UIGrid UpgradeInvestGrid;
    public UILabel UpgradeInvestLeftTime;
    public UITexture UpgradeInvestTex;
    public UITexture UpgradeInvestTex2;

    //下拉选项
    public UISprite DropDown;
    public UIGrid OptionGrid;

    public GameObject TempOption;
    public GameObject TempUpgradeInvest;

    public UILabel CurInvest;
    public UILabel LeftInvest;
    public UILabel WantInvest;
    
    int OptionNum = 0;

    /// <summary>
    /// Running letter used both as the row name and as an argument to each InvestItem, one letter
    /// per config entry.
    /// </summary>
    char curinvestindex = 'a';
    public void InitUpgradeInvest()
    {
        curinvestindex = 'a';
        // One row per LevelInvest config entry, grown or hidden the same way as the other grids.
        int count = LoadConfigManager.LevelInvestContainer.list.Count - UpgradeInvestGrid.transform.childCount;

        //差值大于0，则增加，小于，则隐藏
        if (count > 0)
            for (int i = 0; i < count; i++)
            {
                GameObject go = GameObject.Instantiate(TempUpgradeInvest) as GameObject;
                go.transform.SetParent(UpgradeInvestGrid.transform, false);
            }

        for (int i = 0; i < UpgradeInvestGrid.transform.childCount; i++)
        {
            Transform t = UpgradeInvestGrid.transform.GetChild(i);

            if (i < LoadConfigManager.LevelInvestContainer.list.Count)
            {
                t.gameObject.SetActive(true);
                InvestItem item = t.GetComponent<InvestItem>();
                item.SetInfo(LoadConfigManager.LevelInvestContainer.list[i], curinvestindex);
                t.name = curinvestindex.ToString();
                curinvestindex++;
            }
            else
                t.gameObject.SetActive(false);
        }
        // Repositions the grid straight away so rows that were shown or hidden are laid out again.
        UpgradeInvestGrid.Reposition();
    }

    int OnCustomSort(Transform t1, Transform t2)
    {
        string[] s1 = t1.name.split("\\+");
        string[] s2 = t2.name.split("\\+");
        if (s1[0] != s2[0])
        {
            return string.Compare(s1[0], s2[0]);
        }
        else
        {
            if (s1[1].ToInt() > s2[1].ToInt())
                return 1;
            else if (s1[1].ToInt() < s2[1].ToInt())
                return -1;
            else
                return 0;
        }
    }

    /// <summary>
    /// The invest total is capped at 10000: LeftInvest shows what is missing, and WantInvest
    /// suggests the next step.
    /// </summary>
    public void InitRightInvestData()
    {
        CurInvest.text = PadDataManager._rebatehallData.CurInvest.ToString();
        LeftInvest.text = (10000 - PadDataManager._rebatehallData.CurInvest).ToString();

        // Fixed steps 0, 1000, 3000 and 5000 suggest 1000, 2000, 2000 and 5000 and offer 4, 3, 2
        // and 1 options; any other amount below 10000 suggests the whole remainder with one
        // option, and 10000 or more suggests 0 with no options.
        switch (PadDataManager._rebatehallData.CurInvest)
        {
            case 0:
                WantInvest.text = "1000";
                OptionNum = 4;
                break;
            case 1000:
                WantInvest.text = "2000";
                OptionNum = 3;
                break;
            case 3000:
                WantInvest.text = "2000";
                OptionNum = 2;
                break;
            case 5000:
                WantInvest.text = "5000";
                OptionNum = 1;
                break;
            default:
                if (PadDataManager._rebatehallData.CurInvest < 10000)
                {
                    WantInvest.text = (10000 - PadDataManager._rebatehallData.CurInvest).ToString();
                    OptionNum = 1;
                }
                else
                {
                    WantInvest.text = "0";
                    OptionNum = 0;
                }
                break;
        }

        int count = OptionNum - OptionGrid.transform.childCount;

        //差值大于0，则增加，小于，则隐藏
        if (count > 0)
            for (int i = 0; i < count; i++)
            {
                GameObject go = GameObject.Instantiate(TempOption) as GameObject;
                go.transform.SetParent(OptionGrid.transform, false);
            }

        for (int i = 0; i < OptionGrid.transform.childCount; i++)
        {
            Transform t = OptionGrid.transform.GetChild(i);

            if (i < OptionNum)
            {
                t.gameObject.SetActive(true);
                Option item = t.GetComponent<Option>();
                int invest = 0;
                // Option i is the amount needed to reach a total of 10000, 5000, 3000 or 1000;
                // with CurInvest 1000 and three options the values are 9000, 4000 and 2000.
                if (i == 0)
                    invest = 10000 - PadDataManager._rebatehallData.CurInvest;
                else if (i == 1)
                    invest = 5000 - PadDataManager._rebatehallData.CurInvest;
                else if (i == 2)
                    invest = 3000 - PadDataManager._rebatehallData.CurInvest;
                else if (i == 3)
                    invest = 1000 - PadDataManager._rebatehallData.CurInvest;

                item.SetInfo(invest);
            }
            else
                t.gameObject.SetActive(false);
        }
        OptionGrid.Reposition();
    }

    public void OnClickDropDown()
    {
        // Scale y of 1 means open: the list and its background collapse to zero height; any other
        // scale opens them.
        if (DropDown.transform.localScale.y == 1)
        {
            OptionGrid.transform.localScale = new Vector3(1, 0, 1);
            DropDown.transform.localScale = new Vector3(1, 0, 1);
        }
        else
        {
            // Background height and offset grow with the option count; three options give height
            // 70 at y -44.
            DropDown.transform.localPosition = new Vector3(0, -10 * OptionNum - 14, 0);
            DropDown.height = 10 + 20 * OptionNum;
            OptionGrid.transform.localScale = new Vector3(1, 1, 1);
            DropDown.transform.localScale = new Vector3(1, 1, 1);
        }
    }

    public void OnClickUpgradeInvestGotoBtn()
    {
        UrlTrigger.Linkfun("openui_charge");
    }

    public void OnClickInvest()
    {
        // Sends whatever amount the WantInvest label currently shows, parsed as an int.
        int curdimand = WantInvest.text.ToInt();
        CservicesRebateHall.SendRebateHallLevelInvest(curdimand);
    }
    
    #endregion


    #region 周卡投资--------------------------------------------

    [Header("周卡投资--------------------------------------------")]

    public UIGrid WeekInvestGrid;
    public UILabel WeekInvestLeftTime;
    public UITexture WeekInvestTex;
    public GameObject TempWeekItem;
    public UILabel WeekCurDay;
    public UIButton RushBuyBtn;
    public UILabel RushBuyBtnLab;


    public void InitWeekInvest()
    {
        WeekCurDay.text = string.Format("{0}/7", PadDataManager._rebatehallData.CurWeekDay);

        // A day of 0 or above 7 means no week card is running, so the buy button is enabled; days
        // 1 to 7 mean it was already bought.
        if (PadDataManager._rebatehallData.CurWeekDay == 0 || PadDataManager._rebatehallData.CurWeekDay > 7)
        {
            RushBuyBtn.SetDefault();
            RushBuyBtnLab.text = "立即抢购";
            RushBuyBtn.GetComponent<BoxCollider>().size = new Vector3(122,40,0);
        }
        else
        {
            RushBuyBtn.SetGray();
            RushBuyBtnLab.text = "已购买";
            // A zero-size collider stops the grayed button from receiving clicks, and setting it
            // back to 122 by 40 makes it clickable again.
            RushBuyBtn.GetComponent<BoxCollider>().size = new Vector3(0, 0, 1);
        }

        int count = PadDataManager._rebatehallData.WeekInvestData.Count - WeekInvestGrid.transform.childCount;

        //差值大于0，则增加，小于，则隐藏
        if (count > 0)
            for (int i = 0; i < count; i++)
            {
                GameObject go = GameObject.Instantiate(TempWeekItem) as GameObject;
                go.transform.SetParent(WeekInvestGrid.transform, false);
            }

        for (int i = 0; i < WeekInvestGrid.transform.childCount; i++)
        {
            Transform t = WeekInvestGrid.transform.GetChild(i);

            if (i < PadDataManager._rebatehallData.WeekInvestData.Count)
            {
                t.gameObject.SetActive(true);
                WeekInvestItem item = t.GetComponent<WeekInvestItem>();
                // Rows are numbered from 1, and each takes the diamond amount at the same index,
                // so WeekInvestDiamond needs at least as many entries as WeekInvestData.
                item.SetInfo(i+1, PadDataManager._rebatehallData.WeekInvestDiamond[i]);
            }
            else
                t.gameObject.SetActive(false);
        }

    }


    public void OnClickRushBuyBtn()
    {
        CservicesRebateHall.SendRebateHallWeekInvest();
    }


    #endregion


    #region 每日特惠--------------------------------------------

    [Header("每日特惠--------------------------------------------")]

    public UIGrid DailyTehuiGrid;
    public UITexture DailyTehuiTex;
    public GameObject TempDailyTehuiItem;
    public UILabel DailyTehuiDes;

    public GuiBagItem TempTehuiReward;
    
    public GameObject TehuiBoxPanel;
    public UIGrid TehuiBoxRewardGrid;
    public UISprite TehuiBoxSprite;
    public UIScrollView TehuiBoxScrollView;

    public UILabel DailyBoxLab;
    public GameObject DailyBox;
    public GameObject DailyBoxClose;

    public void InitDailyTehui()
    {
        DailyTehuiDes.text = SystemManager.database.GetLanguagePark("tehui", "message3");
        List<T_base_common_reward> rewardList = PadDataManager._rebatehallData.DailyTehuiData;

        //宝箱大于1行的话，可以左右滑动
        TehuiBoxScrollView.enabled = rewardList.Count > 3;

        int count = rewardList.Count - DailyTehuiGrid.transform.childCount;

        //差值大于0，则增加，小于，则隐藏
        if (count > 0)
            for (int i = 0; i < count; i++)
            {
                GameObject go = GameObject.Instantiate(TempDailyTehuiItem) as GameObject;
                go.transform.SetParent(DailyTehuiGrid.transform, false);
            }

        for (int i = 0; i < DailyTehuiGrid.transform.childCount; i++)
        {
            Transform t = DailyTehuiGrid.transform.GetChild(i);
            // Each row is hidden before SetInfo and reactivated afterwards, so rows beyond the
            // list stay hidden.
            t.gameObject.SetActive(false);
            if (i < rewardList.Count)
            {
                TehuiBox item = t.GetComponent<TehuiBox>();
                // Box state is looked up by the reward's REQUIREMENT value, and i + 6 is passed
                // along as the third argument.
                item.SetInfo(rewardList[i], PadDataManager._rebatehallData.DailyTehuiState[rewardList[i].REQUIREMENT], i + 6);
                t.gameObject.SetActive(true);
            }
        }
        // repositionNow asks the grid to lay itself out again instead of doing it immediately.
        DailyTehuiGrid.repositionNow = true;

        // Assigning with = replaces any earlier click handler, so repeated setup doesn't stack
        // several handlers.
        UIEventListener.Get(DailyBox).onClick = OnClickDailyBox;

        // The colour tags in the label select its text colour; when today's box is claimed, the
        // box is swapped for its closed version.
        DailyBoxLab.text = PadDataManager._rebatehallData.HaveReceiveDailyBox ? "[f96657]今日已领取" : "[f3ec98]点击领取";
        DailyBox.SetActive(!PadDataManager._rebatehallData.HaveReceiveDailyBox);
        DailyBoxClose.SetActive(PadDataManager._rebatehallData.HaveReceiveDailyBox);
    }

    public void ShowTehuiBoxPanel(T_base_common_reward data)
    {
        // The box sprite name is built from the reward's REQUIREMENT, and MakePixelPerfect resizes
        // it to that sprite's own size.
        TehuiBoxSprite.spriteName = "Box" + data.REQUIREMENT;
        TehuiBoxSprite.MakePixelPerfect();
        UtilityTools.AddRewardToGrid(TempTehuiReward, data.REWARD, TehuiBoxRewardGrid);
        TehuiBoxPanel.SetActive(true);
    }

    public void OnClickCloseTehuiBoxPanel()
    {
        TehuiBoxPanel.SetActive(false);
    }

    /// <summary>
    /// Sends the claim only while today's box is unclaimed; otherwise a tip tells the player it was
    /// already claimed today.
    /// </summary>
    public void OnClickDailyBox(GameObject go)
    {
        if (!PadDataManager._rebatehallData.HaveReceiveDailyBox)
        {
            CservicesRebateHall.SendRebateHallReceiveGift();
        }
        else
        {
            UIToolTipManager.Instance.ShowPopTipMessage("今日已领取", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }
    }

    #endregion
}
