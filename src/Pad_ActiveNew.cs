/*
 * A Unity panel lists daily and timed activities, shows reward boxes, a weekly activity calendar,
 * dungeon entry cards and a kill counter. Awake builds the calendar cells and sends the info
 * request. ShowPad selects tab 0 when the panel opens. OnToggleValueChanged hides every section,
 * shows the chosen one and calls refreshDayList, which filters the activity list and fills pooled
 * item widgets through OtherActive or DailyActive. SetOtherActiveData stores the selected activity
 * in NowActiveData, which the reward, link and enter handlers read. OnDisable unloads the loaded
 * textures and destroys the panel, and OnDestroy clears the GUIManager reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Text;
using com.game.data.bean;

public class Pad_ActiveNew : PadBase
{

    /// <summary>
    /// SetCurrentToggle and CheckRedPoint use these by array index, so element i must match tab
    /// index i and the key i in the data manager's RedList.
    /// </summary>
    public UIToggle[] Toggles;
    public ActiveTipsManager TipsManager;

    public GameObject DailyTaskObj;
    public GameObject TimeActiveObj;
    public GameObject ClanActiveObj;
    public GameObject DailyActiveObj;
    public GameObject KillingObj;
    public GameObject OtherChidrenObj;
    public UITexture MainBg;
    public UITexture GetAwdBg;
    //门派每日
    public UIGrid DailyActiveGrid;
    public Transform OtherActiveGrid;
    public dailyItem TemplateDailyActiveItem;
    public activeItem TemplateOtherActiveItem;
    public UILabel DailyActiveValue;
    public UIButton Box_500;
    public UIButton Box_1000;
    public GameObject Effect_500;
    public GameObject Effect_1000;
    public UILabel Lable_500;
    public UILabel Lable_1000;
    public ActiveBoxPanel activeBoxPanel;
    public UILabel DayDailyActiveValue;
    public UIButton DayBox_1;
    public UIButton DayBox_2;
    public UIButton DayBox_3;
    public UIButton DayBox_4;
    public UILabel DayBoxLab_1;
    public UILabel DayBoxLab_2;
    public UILabel DayBoxLab_3;
    public UILabel DayBoxLab_4;
    public GameObject DayEffect_1;
    public GameObject DayEffect_2;
    public GameObject DayEffect_3;
    public GameObject DayEffect_4;
    public UISprite Progress;

    public GameObject BoxEarnedObj;
    public GameObject BoxEarnedBg;
    public TweenScale BoxScale;
    public UISpriteAnimation BoxEff;
    public UISprite TitleSpr;
    public UIGrid ItemGrid;
    public GuiBagItem TempBagItem;
    public GameObject QianWangZuDuiObj;
    public GameObject JinRuObj;
    public UILabel OthTiemLab;
    public UILabel OthFormatLab;
    public UILabel OthMsgLab;
    public Transform ItemsParent;
    public GameObject CalenderContent; //日历集合
    public GameObject riLiObj;
    public Transform ContentDown;  //日历描述开始的节点
    public GameObject TempContent;   //日历描述999开始的模板

    public Transform SelectCalender; //今天日期的背景
    /// <summary>
    /// Filled in Awake with calenderRowNum * 7 labels in row order, Monday to Sunday within each
    /// row.
    /// </summary>
    UILabel[] CalenderLab;//显示的 日历描述的集合
    /// <summary>
    /// Taken from the SHOW value of the first calendar config row; it sets both the label count and
    /// the height of the today highlight.
    /// </summary>
    int calenderRowNum;  //行数
    public UILabel[] labname;
    /// <summary>
    /// Pool of daily-activity widgets that UpdateDaulyList reuses. It only grows, and entries past
    /// the current count are hidden rather than destroyed.
    /// </summary>
    List<dailyItem> CurActiveList = new List<dailyItem>();
    /// <summary>
    /// Pool of activity widgets for the other tabs. Entry i shows _dailyActiveList[i] after
    /// OtherActive runs.
    /// </summary>
    List<activeItem> CurOtherActiveList = new List<activeItem>();
    /// <summary>
    /// SetCurrentToggle writes a toggle index here, OnToggleValueChanged writes eActiveNewType
    /// values, and SetActInfo chooses its filter by comparing against those enum values.
    /// </summary>
    public int CurrentSelectToggle = 0;//当前类型
    public UITexture WorldTex;
    public UIScrollBar activeScrollBar;
    public GameObject activeLeftArr;
    public GameObject activeRightArr;
    public GameObject CloseBtn;
    List<T_base_dungeon> dlist;

    public GameObject UnderPalaceTemp;
    public Transform PalaceParent;

    /// <summary>
    /// Name of the atlas most recently requested. It is recorded when loading starts, so a repeat
    /// request for the same name is skipped even while the load is still running.
    /// </summary>
    string CurrentLoadTitleName = string.Empty;

    /// <summary>
    /// Activity list for the current tab, rebuilt on every SetActInfo call from the data manager's
    /// full list.
    /// </summary>
    List<T_base_daily_activity> _dailyActiveList;
    List<T_base_daily_activity> _activList;
    /// <summary>
    /// Atlas currently loaded for item effects. It is unloaded before a different one loads and
    /// again in OnDisable.
    /// </summary>
    UIAtlas NowEffAtas = null;
    /// <summary>
    /// Activity selected in the detail area. It is set only by SetOtherActiveData and read by the
    /// reward, link and enter handlers.
    /// </summary>
    T_base_daily_activity NowActiveData;
    activeItem NowActiveItem;
    /// <summary>
    /// Reused buffer of unlocked daily activities. DailyActive clears it, fills it and sorts it
    /// each time it runs.
    /// </summary>
    List<dailyActiveData> tempDailyActivedata = new List<dailyActiveData>();
    StringBuilder strbuilder = new StringBuilder();
    /// <summary>
    /// Award id of the weekly box whose claim was last sent. ShowBoxEarned compares it with
    /// WeekActiveBox1 to pick the title sprite.
    /// </summary>
    int NowClickBox;

    protected override void Awake()
    {
        base.Awake();
        for (int i = 0; i < labname.Length; i++)
        {
            // Label i gets the language entry "text" + (i + 1), so labname[0] reads text1 and
            // labname[2] reads text3.
            labname[i].text = SystemManager.database.GetLanguagePark("activenew", "text" + (i + 1));
        }
        // The calendar config list must have at least one row, because the row count comes from
        // entry 0.
        calenderRowNum = LoadConfigManager.CalendarActivityContainer.list[0].SHOW;

        PadDataManager._activeData.GetCurrentDayActive();
        CServicesWelfareHall.SendActiveInfo();

        // Seven cells per row, one per weekday. For example, SHOW = 3 gives 21 labels.
        int iRow = calenderRowNum * 7;
        CalenderLab = new UILabel[iRow];

        for (int i = 0; i < iRow; i++)
        {
            // Clones are added under ContentDown with local transforms kept and names "1", "2" and
            // so on.
            GameObject newCircular = GameObject.Instantiate(TempContent);
            newCircular.transform.SetParent(ContentDown, false);
            newCircular.SetActive(true);
            newCircular.name = (i + 1).ToString();
        }

        // Labels are read back by child order, so the first iRow children of ContentDown must be
        // these clones, and each clone's first child must carry a UILabel.
        for (int i = 0; i < iRow; i++)
        {
            CalenderLab[i] = ContentDown.GetChild(i).GetChild(0).GetComponent<UILabel>();
        }

        // Runs only after CalenderLab is filled, because it writes straight into those labels.
        InitCalenderData();
        UIEventListener.Get(CloseBtn).onClick = OnClose;
        UIEventListener.Get(QianWangZuDuiObj).onClick = OnClickTeam;
        UIEventListener.Get(BoxEarnedBg).onClick = CloseBoxEarned;
        // Arrow visibility updates while the list scrolls with momentum. OtherActive also shows
        // the right arrow when more than five items are listed.
        OtherActiveGrid.GetComponent<UIScrollView>().onMomentumMove = SetArrShow;

        LuaHelper.LoadTexture("Activsjgj", (Texture2D obj) =>
        {
            WorldTex.mainTexture = obj;
        });
    }

    public override void ShowPad(bool isShow)
    {
        // Runs only on the change from hidden to shown. base.ShowPad waits until the background
        // texture has loaded, while tab 0 is selected and red dots are checked immediately.
        if (IsShow() == false && isShow == true)
        {
            LuaHelper.LoadTexture("fbbg", (Texture2D obj) =>
            {
                MainBg.mainTexture = obj;
                base.ShowPad(isShow);
            });
            SetCurrentToggle(0);
            CheckRedPoint((int)eTaskMainType.ACTIVE);
        }
        else
        {
            // Hiding, and showing a panel that is already visible, pass straight to the base
            // without reloading anything.
            base.ShowPad(isShow);
        }
    }

    public void SetCurrentToggle(int toggle)
    {
        CurrentSelectToggle = toggle;

        for (int i = 0; i < Toggles.Length; i++)
        {
            // Only the toggle at the given index is set on. An index outside the array leaves
            // every toggle off.
            Toggles[i].Set(i == CurrentSelectToggle);
        }
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        LuaHelper.LoadTexture("ActiveBoxBg", (Texture2D obj) =>
        {
            GetAwdBg.mainTexture = obj;
        });
        // The dungeon page is chosen from the player's level. SetUnderPalace ignores an index
        // equal to the one already shown, so re-enabling the panel does not rebuild the cards.
        int nowDungeonIndex = PadDataManager._activeData.GetDungeonIndexFromLevel((int)PlayerManager.characterInfo.level);
        SetUnderPalace(nowDungeonIndex);
        GUIManager.MainGUIPanel.RedBack(false, 5);
    }

    public override void CheckRedPoint(int index = -1)
    {
        base.CheckRedPoint(index);
        // A toggle shows its red dot only when RedList has its index as a key with value 1. A
        // missing key or any other value hides the dot. Each toggle needs a child named "RedMask".
        for (int i = 0; i < Toggles.Length; i++)
        {
            if (PadDataManager._activeData.RedList.ContainsKey(i))
            {
                Toggles[i].transform.Find("RedMask").gameObject.SetActive(PadDataManager._activeData.RedList[i] == 1);
            }
            else
            {
                Toggles[i].transform.Find("RedMask").gameObject.SetActive(false);
            }

        }
    }

    public void BoxLable()
    {
        // The weekly labels put the box value into the language template text33, while the day
        // labels show the raw numbers. DayActiveBox1 to 4 are also sent as award ids in
        // GetActiveDayBox, and DayActiveBox4 is the full value of the progress bar.
        Lable_500.text = DebugTrace.Printf(SystemManager.database.GetLanguagePark("textmsg", "text33"), PadDataManager._activeData.WeekActiveBox1.ToString());
        Lable_1000.text = DebugTrace.Printf(SystemManager.database.GetLanguagePark("textmsg", "text33"), PadDataManager._activeData.WeekActiveBox2.ToString());
        DayBoxLab_1.text = PadDataManager._activeData.DayActiveBox1.ToString();
        DayBoxLab_2.text = PadDataManager._activeData.DayActiveBox2.ToString();
        DayBoxLab_3.text = PadDataManager._activeData.DayActiveBox3.ToString();
        DayBoxLab_4.text = PadDataManager._activeData.DayActiveBox4.ToString();
    }

    /// <summary>
    /// 更新手拉手长廊的 剪头状态
    /// </summary>
    public void SetArrShow()
    {
        // Above 0.9 only the right arrow is hidden, and below 0.1 only the left arrow is hidden;
        // each leaves the other arrow as it was. From 0.1 to 0.9 inclusive both arrows are shown,
        // so 0.95 hides the right arrow and 0.5 shows both.
        if (activeScrollBar.value > 0.9)
        {
            activeRightArr.SetActive(false);
        }
        if (activeScrollBar.value < 0.1)
        {
            activeLeftArr.SetActive(false);
        }
        if (activeScrollBar.value >= 0.1 && activeScrollBar.value <= 0.9)
        {
            activeLeftArr.SetActive(true);
            activeRightArr.SetActive(true);
        }
    }

    public void OnToggleValueChanged()
    {
        // Only the toggle being switched on in group 36 is handled, so the switch-off event of the
        // previous tab does nothing.
        if (UIToggle.current.value && UIToggle.current.group == 36)
        {
            // Every section is hidden first, and each branch below re-enables only its own
            // objects.
            SetActive();
            if (UIToggle.current.name == "DailyTask")
            {
                // CurrentSelectToggle must be set before refreshDayList, because SetActInfo
                // chooses its filter from this value.
                CurrentSelectToggle = (int)eActiveNewType.ActiveType;
                OtherChidrenObj.SetActive(true);
                DailyTaskObj.SetActive(true);
                // The calendar button is hidden on the daily task tab and shown on the timed and
                // clan tabs.
                riLiObj.SetActive(false);
                refreshDayList();
                // Each tab has its own effect atlas. A repeat click on the same tab does not
                // reload it.
                SetActiveIocnEff("Eff_DayTask_Atlas");
                Toggles.SetLabelColor();
            }
            else if (UIToggle.current.name == "TimeActive")
            {
                CurrentSelectToggle = (int)eActiveNewType.TimeActiveType;
                OtherChidrenObj.SetActive(true);
                TimeActiveObj.SetActive(true);
                riLiObj.SetActive(true);
                refreshDayList();
                SetActiveIocnEff("Eff_DayActive_Atlas");
                Toggles.SetLabelColor();
            }
            else if (UIToggle.current.name == "ClanActive")
            {
                CurrentSelectToggle = (int)eActiveNewType.ClanActiveType;
                OtherChidrenObj.SetActive(true);
                ClanActiveObj.SetActive(true);
                riLiObj.SetActive(true);
                refreshDayList();
                SetActiveIocnEff("Eff_ClanActive_Atlas");
                Toggles.SetLabelColor();
            }
            else if (UIToggle.current.name == "DailyActive")
            {
                // The daily tab fills the list first, then the box labels, then asks the data
                // manager to work out the weekly and daily box states.
                CurrentSelectToggle = (int)eActiveNewType.DailyType;
                DailyActiveObj.SetActive(true);
                refreshDayList();
                BoxLable();
                PadDataManager._activeData.SetBoxState();
                PadDataManager._activeData.SetDayBoxState();
                Toggles.SetLabelColor();
            }
            else if (UIToggle.current.name == "KillingActive")
            {
                // The killing tab rebuilds no list; Update redraws its slider and labels every
                // frame.
                CurrentSelectToggle = (int)eActiveNewType.KillingType;
                KillingObj.SetActive(true);
                Toggles.SetLabelColor();
            }
        }
    }

    /// <summary>
    /// Turns off every tab section. OnToggleValueChanged calls this before enabling the chosen one.
    /// </summary>
    void SetActive()
    {
        OtherChidrenObj.SetActive(false);
        DailyActiveObj.SetActive(false);
        //特色玩法
        DailyTaskObj.SetActive(false);
        TimeActiveObj.SetActive(false);
        ClanActiveObj.SetActive(false);
        KillingObj.SetActive(false);
    }

    public void refreshDayList()
    {
        SetActInfo();
    }

    public void SetActInfo()
    {

        // Starting from the data manager's full list on every call keeps filters from one tab out
        // of the next.
        _dailyActiveList = PadDataManager._activeData.GetActiveList((int)eActiveType.ActivityDailyActive);

        if (CurrentSelectToggle == (int)eActiveNewType.ActiveType)
        {
            // SUB_TYPE here is a comma-separated list. An entry is kept when any element equals
            // the DailyTask number as text, so "2,5" is kept only if DailyTask is 2 or 5.
            _dailyActiveList = _dailyActiveList.Where(obj => { return obj.SUB_TYPE.split(",").Contains(((int)eActiveNewSubType.DailyTask).ToString()); }).ToList();
            OtherActive();
        }
        else if (CurrentSelectToggle == (int)eActiveNewType.TimeActiveType)
        {
            // Keeps TimePlay entries. Of the DivineSand entries, only the first one whose end time
            // today is still after the server time is kept, in its list position. If none
            // qualifies, the last DivineSand entry checked is appended at the end.
            bool hadParperActive = false;
            T_base_daily_activity templastActive = null;
            List<T_base_daily_activity> tempList = new List<T_base_daily_activity>();
            for (int i = 0; i < _dailyActiveList.Count; i++)
            {
                if (_dailyActiveList[i].SUB_TYPE.ToInt() == (int)eActiveNewSubType.TimePlay)
                {
                    if (_dailyActiveList[i].TYPE == (int)TaskType.DivineSand)
                    {
                        // Example with DivineSand entries ending at 12:00, 18:00 and 22:00. At
                        // 15:00 the first fails, the second is kept and the third is skipped. At
                        // 23:00 all three fail and the 22:00 entry is appended.
                        if (!hadParperActive)
                        {
                            templastActive = _dailyActiveList[i];
                            //判断是否在时间范围内
                            DateTime currentTime = APP.Instance.timer.GetServerTime();
                            //比configtime的小，返回-1，比configtime的大，返回 1
                            DateTime starttime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, _dailyActiveList[i].START_HOUR, _dailyActiveList[i].START_MIN, 0);
                            DateTime endtime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, _dailyActiveList[i].END_HOUR, _dailyActiveList[i].END_MIN, 0);
                            // Only the end time decides; the start time does not, so an entry that
                            // has not started yet still counts as the current one.
                            if (DateTime.Compare(currentTime, endtime) < 0)
                            {
                                hadParperActive = true;
                                tempList.Add(_dailyActiveList[i]);
                            }
                        }
                    }
                    else
                    {
                        tempList.Add(_dailyActiveList[i]);
                    }
                }

            }
            if (!hadParperActive && templastActive != null)
            {
                tempList.Add(templastActive);
            }
            _dailyActiveList = tempList;
            OtherActive();
        }
        else if (CurrentSelectToggle == (int)eActiveNewType.ClanActiveType)
        {
            // Same selection as the timed tab, using ClanActive entries and picking one ClanFire
            // entry by its end time.
            bool hadParperActive = false;
            T_base_daily_activity templastActive = null;
            List<T_base_daily_activity> tempList = new List<T_base_daily_activity>();
            for (int i = 0; i < _dailyActiveList.Count; i++)
            {
                if (_dailyActiveList[i].SUB_TYPE.ToInt() == (int)eActiveNewSubType.ClanActive)
                {
                    if (_dailyActiveList[i].TYPE == (int)TaskType.ClanFire)
                    {
                        if (!hadParperActive)
                        {
                            templastActive = _dailyActiveList[i];
                            //判断是否在时间范围内
                            DateTime currentTime = APP.Instance.timer.GetServerTime();
                            //比configtime的小，返回-1，比configtime的大，返回 1
                            DateTime starttime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, _dailyActiveList[i].START_HOUR, _dailyActiveList[i].START_MIN, 0);
                            DateTime endtime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, _dailyActiveList[i].END_HOUR, _dailyActiveList[i].END_MIN, 0);
                            if (DateTime.Compare(currentTime, endtime) < 0)
                            {
                                hadParperActive = true;
                                tempList.Add(_dailyActiveList[i]);
                            }
                        }
                    }
                    else
                    {
                        tempList.Add(_dailyActiveList[i]);
                    }
                }

            }
            if (!hadParperActive && templastActive != null)
            {
                tempList.Add(templastActive);
            }
            _dailyActiveList = tempList;
            OtherActive();
        }
        else if (CurrentSelectToggle == (int)eActiveNewType.DailyType)
        {
            // The daily tab builds from the active config list instead of _dailyActiveList, which
            // stays as the full unfiltered list.
            DailyActive();
        }
    }


    /// <summary>
    /// 初始化data
    /// </summary>
    void InitCalenderData()
    {
        // Cells are filled row by row, seven per row from Monday to Sunday, matching the order the
        // clones were created in Awake.
        int iLab = 0;
        for (int i = 0; i < calenderRowNum; i++)
        {
            CalenderLab[iLab++].text = LoadConfigManager.CalendarActivityContainer.list[i].MONDAY;
            CalenderLab[iLab++].text = LoadConfigManager.CalendarActivityContainer.list[i].TUESDAY;
            CalenderLab[iLab++].text = LoadConfigManager.CalendarActivityContainer.list[i].WEDNESDAY;
            CalenderLab[iLab++].text = LoadConfigManager.CalendarActivityContainer.list[i].THURSDAY;
            CalenderLab[iLab++].text = LoadConfigManager.CalendarActivityContainer.list[i].FRIDAY;
            CalenderLab[iLab++].text = LoadConfigManager.CalendarActivityContainer.list[i].SATURDAY;
            CalenderLab[iLab++].text = LoadConfigManager.CalendarActivityContainer.list[i].SUNDAY;
        }
        DateTime currentTime = APP.Instance.timer.GetServerTime();
        // DayOfWeek counts Sunday as 0, so it is mapped to 7, giving Monday = 1 through Sunday =
        // 7.
        int time = ((int)currentTime.DayOfWeek) == 0 ? 7 : (int)currentTime.DayOfWeek;
        // The highlight covers every row, at 87 units per row.
        SelectCalender.GetComponent<UISprite>().height = 87 * calenderRowNum;
        // x = day * 100 - 400 puts Monday at -300, Thursday at 0 and Sunday at 300. y = -(rows -
        // 1) * 43.5 is half a row per extra row; for example, 3 rows gives -87.
        SelectCalender.localPosition = new Vector3(time * 100 - 400, -(calenderRowNum - 1) * 43.5f, 0);

    }

    public void SetActiveIocnEff(string toggleName)
    {
        // Loading starts only for a new atlas name.
        if (CurrentLoadTitleName != toggleName)
        {
            StartCoroutine(GetTitleAtlas(toggleName));
        }
    }

    IEnumerator GetTitleAtlas(string titleAtlasName)
    {
        CurrentLoadTitleName = titleAtlasName;
        // The previous atlas is unloaded by its lower-case name before the new one is requested.
        if (NowEffAtas != null)
        {
            LuaHelper.UnloadObject(NowEffAtas.name.ToLower(), false);
            NowEffAtas = null;
        }
        // Without a LuaPanelManager nothing loads, but CurrentLoadTitleName already holds the new
        // name, so the same request is not retried.
        if (LuaPanelManager.Instance != null)
        {
            UIAtlas temp = null;
            // Waits for the load coroutine. A failed load logs an error and leaves NowEffAtas
            // null.
            yield return LuaPanelManager.Instance.StartCoroutine(LuaPanelManager.Instance.LoadAtlas<UIAtlas>(titleAtlasName.ToLower(), (UIAtlas obj) =>
            {
                if (obj == null)
                {
                    Debug.LogError("Download title name failed  !!!  ===  " + titleAtlasName.ToLower());
                }
                temp = obj;
            }));
            NowEffAtas = temp;
            // Applies the atlas to the item widget at each index of the current list. A failed
            // load passes null to SetEff.
            if (_dailyActiveList != null)
            {
                for (int i = 0; i < _dailyActiveList.Count; i++)
                {
                    CurOtherActiveList[i].SetEff(NowEffAtas);

                }
            }

        }
    }

    private void OtherActive()
    {

        // With no list, every pooled item is hidden.
        if (_dailyActiveList == null)
        {

            UpdateOtherActiveList(0, OtherActiveGrid, TemplateOtherActiveItem);
            return;
        }

        UpdateOtherActiveList(_dailyActiveList.Count, OtherActiveGrid, TemplateOtherActiveItem);
        // Each visible widget gets its activity, then its box status.
        for (int i = 0; i < _dailyActiveList.Count; i++)
        {
            CurOtherActiveList[i].SetInfo(_dailyActiveList[i], (int)eActiveType.ActivityDailyActive);
            CurOtherActiveList[i].SetBoxStatus();
        }
        if (_dailyActiveList.Count > 5)
        {
            activeRightArr.SetActive(true);
        }
        // The first item is selected by default, which fills the detail area, rewards and link.
        if (_dailyActiveList.Count > 0)
        {
            SetOtherActiveData(CurOtherActiveList[0], CurOtherActiveList[0].openState);
        }
        // Scrolls the list back to its start after a refill.
        OtherActiveGrid.GetComponent<UIScrollView>().SetDragAmount(0, 0, false);


    }

    void UpdateOtherActiveList(int count, Transform grid, activeItem obj)
    {
        List<activeItem> temp = CurOtherActiveList;
        // The pool only grows. For example, 4 pooled items and a count of 6 create 2 clones; a
        // later count of 3 hides items 3 and up.
        if (count > temp.Count)
        {
            int HaveNum = temp.Count;
            for (int i = 0; i < count - HaveNum; i++)
            {
                activeItem item = GameObject.Instantiate(obj);
                // Setting parent keeps world values, so scale and local position are reset right
                // after.
                item.transform.parent = grid;
                item.transform.localScale = Vector3.one;
                item.transform.localPosition = Vector3.zero;
                temp.Add(item);
            }
        }

        List<activeItem>.Enumerator it = temp.GetEnumerator();
        int k = 0;
        while (it.MoveNext())
        {
            GameObject go = it.Current.gameObject;
            if (k < count)
            {
                NGUITools.SetActive(go, true);
            }
            else
            {
                NGUITools.SetActive(go, false);
            }
            // Names become "00", "01" and so on, by pool index.
            go.name = k.ToString("d2");
            // Items are laid out by hand in a zigzag: x = 240 * k, and odd indexes drop to y =
            // -121. For example, k = 3 goes to (720, -121).
            go.transform.localPosition = new Vector3(240 * k, k % 2 == 1 ? -121 : 0, 0);
            ++k;
        }
        it.Dispose();
    }
    public void SetOtherActiveData(activeItem activeItem, int openState)
    {
        // Only the chosen item keeps its highlight effect.
        for (int i = 0; i < CurOtherActiveList.Count; i++)
        {
            CurOtherActiveList[i].ShowEff(false);
        }
        activeItem.ShowEff(true);
        NowActiveItem = activeItem;
        // The detail fields below, the rewards and the link all read this selection.
        NowActiveData = activeItem.baa;


        // Zero-padded hours and minutes; 9, 5, 21, 0 gives "09:05-21:00".
        OthTiemLab.text = string.Format("{0}:{1}-{2}:{3}", NowActiveData.START_HOUR.ToString("d2"), NowActiveData.START_MIN.ToString("d2"), NowActiveData.END_HOUR.ToString("d2"), NowActiveData.END_MIN.ToString("d2"));
        // Only the start hour is checked: any start at hour 0 shows language text28 instead of the
        // time range.
        if (NowActiveData.START_HOUR == 0)
        {
            OthTiemLab.text = SystemManager.database.GetLanguagePark("textmsg", "text28");
        }
        OthFormatLab.text = SystemManager.database.GetLanguagePark("activeteam", "id_" + NowActiveData.TEAM);
        // The team button appears only when the activity has a nonzero TEAM value.
        if (NowActiveData.TEAM == 0)
        {
            QianWangZuDuiObj.SetActive(false);
        }
        else
        {
            QianWangZuDuiObj.SetActive(true);
        }

        OthMsgLab.text = NowActiveData.DESC;

        // Rewards are rebuilt first, then the enter link is set from openState.
        _setAwdItemData();
        _setEnterUrl(openState);
    }

    void _setAwdItemData()
    {
        // REWARD_INFO holds ";"-separated entries of "type,value". The icons from the previous
        // selection are destroyed before new ones are made.
        string[] ntxt = NowActiveData.REWARD_INFO.split(";");
        if(ItemsParent.childCount>0)
        {
            NGUITools.DestroyChildren(ItemsParent);
        }
        
        if (ntxt != null && ntxt.Length > 0)
        {
            // One icon per entry, spaced 82 units apart.
            var itemList = UIUtility.CreateGuiBagItems(TempBagItem, ItemsParent, ntxt.Length, 82f);
            for (int i = 0; i < ntxt.Length; i++)
            {
                var val = ntxt[i];
                string[] data = val.split(",");
                if (data != null && data.Length > 0)
                {
                    itemList[i].SetActive(true);
                    // For a Prop entry, the second field is used directly as the item id.
                    if (data[0].ToInt() == (int)eRuntimeDataType.Prop)
                    {


                        itemList[i].SetValue(data[1].ToInt());
                    }
                    else if (data[0].ToInt() == (int)eRuntimeDataType.Currency)
                    {
                        // A currency code is mapped to a fixed display item. Unlisted codes, and
                        // entries of other types, leave the icon active with no value set.
                        switch (data[1])
                        {
                            case "1"://gold
                                itemList[i].SetValue(142101);
                                break;
                            case "2"://zhuan
                                itemList[i].SetValue(142103);
                                break;
                            case "15"://shen
                                itemList[i].SetValue(142106);
                                break;
                            case "22"://jiesui
                                itemList[i].SetValue(142104);
                                break;
                            default:
                                break;
                        }
                    }
                    
                }
            }
        }
        
    }

    void DailyActive()
    {

        // With no active config, every pooled daily item is hidden.
        if (LoadConfigManager.ActiveContainer.list == null)
        {
            UpdateDaulyList(0, DailyActiveGrid, TemplateDailyActiveItem);
            return;
        }

        // The first pass only counts activities whose OPEN_LEVEL the player has reached, so the
        // pool can be sized before filling.
        int CurNum = 0;
        for (int i = 0; i < LoadConfigManager.ActiveContainer.list.Count; i++)
        {
            T_base_active baseData = LoadConfigManager.ActiveContainer.list[i];
            if ((Int64)PlayerManager.characterInfo.level_ >= baseData.OPEN_LEVEL)
            {
                CurNum++;
            }
        }
        UpdateDaulyList(CurNum, DailyActiveGrid, TemplateDailyActiveItem);
        tempDailyActivedata.Clear();
        for (int i = 0; i < LoadConfigManager.ActiveContainer.list.Count; i++)
        {
            T_base_active baseData = LoadConfigManager.ActiveContainer.list[i];
            if ((Int64)PlayerManager.characterInfo.level_ >= baseData.OPEN_LEVEL)
            {
                // A missing status record counts as 0.
                Com.Message.obretix_wwIntIntMapMsg boxstatus = PadDataManager._activeData.GetAwardStatus(LoadConfigManager.ActiveContainer.list[i].ACTIVE_ID, false, false);
                int awardState = boxstatus == null ? 0 : boxstatus.Value;
                dailyActiveData da = new dailyActiveData();
                da.activ = baseData;
                // Server status 1 becomes 0, 0 becomes 1, and 2 stays 2, so the ascending sort
                // lists status 1 first, then 0, then 2. For example, server statuses [2, 1, 0]
                // sort as the status-1 entry, then status 0, then status 2.
                if (awardState == 1)//领取
                {
                    da.state = 0;
                }
                else if (awardState == 0)
                {
                    da.state = 1;
                }
                else if (awardState == 2)
                {
                    da.state = 2;
                }
                tempDailyActivedata.Add(da);

            }
        }
        // List.Sort is not stable, so entries with equal state may not keep their config order.
        tempDailyActivedata.Sort((a, b) =>
        {
            return a.state.CompareTo(b.state);
        });
        for (int i = 0; i < tempDailyActivedata.Count; i++)
        {
            // Widget i shows sorted entry i. Three separate status lookups with different flags
            // feed the item's three box states, each read as 0 when missing.
            CurActiveList[i].SetInfo(tempDailyActivedata[i].activ, (int)eActiveType.ActivityDailyActive);
            Com.Message.obretix_wwIntIntMapMsg boxstatus500 = PadDataManager._activeData.GetAwardStatus(tempDailyActivedata[i].activ.ACTIVE_ID, true, false);
            Com.Message.obretix_wwIntIntMapMsg boxstatus1000 = PadDataManager._activeData.GetAwardStatus(tempDailyActivedata[i].activ.ACTIVE_ID, false, false);
            Com.Message.obretix_wwIntIntMapMsg boxScorestatus1000 = PadDataManager._activeData.GetAwardStatus(tempDailyActivedata[i].activ.ACTIVE_ID, true, true);
            int awardState500 = boxstatus500 == null ? 0 : boxstatus500.Value;
            int awardState1000 = boxstatus1000 == null ? 0 : boxstatus1000.Value;
            int award110000 = boxScorestatus1000 == null ? 0 : boxScorestatus1000.Value;
            CurActiveList[i].SetBoxStatus(awardState500, awardState1000, award110000);
        }
        // Repositions after the widgets are activated so the grid lays out only the visible ones.
        DailyActiveGrid.Reposition();
    }

    public void SetBoxStatus(int b500, int b1000)
    {
        // State 1 shows the glow effect and is the state in which GetActiveBox500 and
        // GetActiveBox1000 send a claim. State 2 shows the opened sprite, and any other value
        // shows the closed one.
        Effect_500.SetActive(b500 == 1);
        Effect_1000.SetActive(b1000 == 1);

        if (b500 == 2)
        {
            Box_500.GetComponent<UISprite>().spriteName = "周宝箱1开";
        }
        else
        {
            Box_500.GetComponent<UISprite>().spriteName = "周宝箱1";
        }
        if (b1000 == 2)
        {
            Box_1000.GetComponent<UISprite>().spriteName = "周宝箱2开";
        }
        else
        {
            Box_1000.GetComponent<UISprite>().spriteName = "周宝箱2";
        }

        DailyActiveValue.text = PadDataManager._activeData.WeekActive.ToString();
    }

    public void SetDayBoxStatus(int day1, int day2, int day3, int day4)
    {
        // Same rule as the weekly boxes: 1 glows and can be claimed, 2 is opened.
        DayEffect_1.SetActive(day1 == 1);
        DayEffect_2.SetActive(day2 == 1);
        DayEffect_3.SetActive(day3 == 1);
        DayEffect_4.SetActive(day4 == 1);

        if (day1 == 2)
        {
            DayBox_1.GetComponent<UISprite>().spriteName = "1级宝箱开";
        }
        else
        {
            DayBox_1.GetComponent<UISprite>().spriteName = "1级宝箱";
        }
        if (day2 == 2)
        {
            DayBox_2.GetComponent<UISprite>().spriteName = "2级宝箱开";
        }
        else
        {
            DayBox_2.GetComponent<UISprite>().spriteName = "2级宝箱";
        }
        if (day3 == 2)
        {
            DayBox_3.GetComponent<UISprite>().spriteName = "3级宝箱开";
        }
        else
        {
            DayBox_3.GetComponent<UISprite>().spriteName = "3级宝箱";
        }
        if (day4 == 2)
        {
            DayBox_4.GetComponent<UISprite>().spriteName = "4级宝箱开";
        }
        else
        {
            DayBox_4.GetComponent<UISprite>().spriteName = "4级宝箱";
        }

        // Each digit of the day's value becomes a sprite tag, so 125 becomes "[ac_1][ac_2][ac_5]".
        StringBuilder sb = new StringBuilder();
        char[] ss = PadDataManager._activeData.ActiveValue.ToString().ToCharArray();
        for (int i = 0; i < ss.Length; i++)
        {
            sb.Append(string.Format("{0}{1}{2}", "[ac_", ss[i], "]"));
        }
        DayDailyActiveValue.text = sb.ToString();
        // The fill is the day's value divided by the fourth box threshold; for example, 60 / 120
        // gives 0.5.
        Progress.fillAmount = (float)PadDataManager._activeData.ActiveValue / PadDataManager._activeData.DayActiveBox4;
    }

    void UpdateDaulyList(int count, UIGrid grid, dailyItem obj)
    {
        // Same pooling as UpdateOtherActiveList, but the UIGrid does the layout, and DailyActive
        // repositions again after filling.
        List<dailyItem> temp = CurActiveList;
        if (count > temp.Count)
        {
            int HaveNum = temp.Count;
            for (int i = 0; i < count - HaveNum; i++)
            {
                dailyItem item = GameObject.Instantiate(obj);
                item.transform.parent = grid.transform;
                item.transform.localScale = Vector3.one;
                item.transform.localPosition = Vector3.zero;
                temp.Add(item);
            }
        }

        grid.Reposition();
        List<dailyItem>.Enumerator it = temp.GetEnumerator();
        int k = 0;
        while (it.MoveNext())
        {
            GameObject go = it.Current.gameObject;
            if (k < count)
            {
                NGUITools.SetActive(go, true);
            }
            else
            {
                NGUITools.SetActive(go, false);
            }
            go.name = k.ToString("d2");
            ++k;
        }
        it.Dispose();
    }

    public void ShowBoxEarned(int[] itemsid, int[] num)
    {
        BoxEarnedObj.SetActive(true);
        // Any NowClickBox other than WeekActiveBox1 gets the second weekly box title, including
        // when nothing was claimed through the weekly boxes.
        TitleSpr.spriteName = NowClickBox == PadDataManager._activeData.WeekActiveBox1 ? "周宝箱1开" : "周宝箱2开";

        // Destroy takes effect at the end of the frame, so the old icons are still children while
        // the new ones are created.
        for (int i = 0; i < ItemGrid.transform.childCount; i++)
        {
            GameObject item = ItemGrid.transform.GetChild(i).gameObject;
            Destroy(item);
        }
        var itemList = UIUtility.CreateGuiBagItems(TempBagItem, ItemGrid.transform, itemsid.Length, 82f);
        // itemsid and num are paired by index, so num needs at least as many entries as itemsid.
        for (int i = 0; i < itemList.Length; i++)
        {
            itemList[i].SetActive(true);
            itemList[i].SetValue(itemsid[i]);
            itemList[i].SetItemNum(num[i], 0);
        }
        // The reveal animation and grid layout run after a delay of 2, through ItemOnCenter.
        DelayAction(2, ItemOnCenter);
    }

    public void ItemOnCenter()
    {
        // Both tweens restart from the beginning before the scale plays, so every reward reveal
        // animates from scratch.
        BoxEff.ResetToBeginning();
        BoxScale.ResetToBeginning();
        BoxScale.PlayForward();
        ItemGrid.Reposition();
    }

    void CloseBoxEarned(GameObject go)
    {
        BoxEarnedObj.SetActive(false);
    }

    public void OnClose(GameObject go)
    {
        ShowPad(false);
    }

    public void OnClickJinRu()
    {
        // The panel closes only if showTips passes; a clan activity is blocked for a player with a
        // negative clanid.
        if (showTips(NowActiveData))
        {
            ShowPad(false);
        }
    }

    public void GetActiveBox500()
    {

        // The weekly box award id is sent with 1 as the second argument, while day boxes send 2.
        // In any state other than 1, the preview panel opens instead.
        if (PadDataManager._activeData.b500 == 1)
        {
            NowClickBox = PadDataManager._activeData.WeekActiveBox1;
            CServicesWelfareHall.SendActiveReceive(PadDataManager._activeData.WeekActiveBox1, 1);
        }
        else
        {
            activeBoxPanel.Show(true, (int)eActiveType.ActivityScore500Box);
        }
    }

    public void GetActiveBox1000()
    {

        if (PadDataManager._activeData.b1000 == 1)
        {
            NowClickBox = PadDataManager._activeData.WeekActiveBox2;
            CServicesWelfareHall.SendActiveReceive(PadDataManager._activeData.WeekActiveBox2, 1);
        }
        else
        {
            activeBoxPanel.Show(true, (int)eActiveType.ActivityScore1000Box);
        }
    }
    public void GetActiveDayBox(GameObject go)
    {
        // The box number comes from the clicked object's name, "1" to "4". Any other name leaves
        // awardId at 0.
        int boxNum = go.name.ToInt();
        int awardId = 0;
        if (boxNum == 1)
        {
            awardId = PadDataManager._activeData.DayActiveBox1;
        }
        else if (boxNum == 2)
        {
            awardId = PadDataManager._activeData.DayActiveBox2;
        }
        else if (boxNum == 3)
        {
            awardId = PadDataManager._activeData.DayActiveBox3;
        }
        else if (boxNum == 4)
        {
            awardId = PadDataManager._activeData.DayActiveBox4;
        }

        // A claim request is sent if the clicked box is claimable. Otherwise the preview panel
        // opens for that box number.
        if (PadDataManager._activeData.day1 == 1 && boxNum == 1 || PadDataManager._activeData.day2 == 1 && boxNum == 2 || PadDataManager._activeData.day3 == 1 && boxNum == 3 || PadDataManager._activeData.day4 == 1 && boxNum == 4)
        {
            CServicesWelfareHall.SendActiveReceive(awardId, 2);
        }
        else
        {
            // The preview gets the raw box number, while the weekly boxes pass eActiveType values.
            activeBoxPanel.Show(true, boxNum);
        }
    }

    public void OnClickJoinDailyTask()
    {
        CServicesTask.SendJoinDailyTask(0);
    }

    public void OnClickQuickTeam()
    {
        GUIManager.MainGUIPanel.ShowPad_Team();
    }
    public void UnderPalaceAutoGame()
    {
        // Sets the shared flag before anything is looked up, so it stays set even if the map
        // lookup below finds nothing.
        UIUtility.beginUnderPalaceAutoGame = true;
        var autoid = PadDataManager._npcData.GetUnderPalaceID(PlayerManager.characterInfo.level);
        // The id from the data manager is parsed as an int and used as an NPC config key.
        // int.Parse throws on text that is not a number, and the indexer throws on a missing key.
        var autoinfo = LoadConfigManager.NpcContainer.dict[int.Parse(autoid)];
        T_base_map baseMap;
        // If the NPC's map has no config entry, no movement starts.
        if (LoadConfigManager.MapContainer.dict.TryGetValue(autoinfo.MAP_ID, out baseMap)) {
           // On another map, the transfer is requested first and auto mode and the move start in
           // its callback. On the same map they start at once.
           if (baseMap.MAP_ID != MapManager.Instance.currentId) {
                CServicesMap.SendMapTransfer(baseMap.MAP_ID, baseMap.TYPE, () =>
                  {
                      PlayController.Instance.components.aiMgr.AutoGame();
                      AIActCrossMapMove actGoto = new AIActCrossMapMove(0, autoinfo.MAP_ID, autoinfo.POS_X, autoinfo.POS_Y, 0, 0);
                      PlayController.Instance.components.aiMgr.doAct(actGoto);
                  });
            } else {
               PlayController.Instance.components.aiMgr.AutoGame();
                AIActCrossMapMove actGoto = new AIActCrossMapMove(0, autoinfo.MAP_ID, autoinfo.POS_X, autoinfo.POS_Y, 0, 0);
                PlayController.Instance.components.aiMgr.doAct(actGoto);
            }
        }
    }

    public void StopUnderPalaceAutoGame()
    {
        // Stops the AI, then switches back to manual mode.
        PlayController.Instance.components.aiMgr.stop();
        PlayController.Instance.SetAiMode(eGameAIMode.Hand);
    }
    public int KillUPMonNum = 0;
    /// <summary>
    /// Cap for the counter: at or above it, Update clamps the count and shows the capped state.
    /// </summary>
    public int KillUPMonTotalNum = 3000;

    public UISlider KillUPMonSlider;
    public UILabel KillUPMonState;
    public UILabel KillProportion;
    protected override void Start()
    {
        base.Start();
        // Read once when the component starts; Update only redraws from this value.
        KillUPMonNum = PlayerManager.characterInfo.DigongKillCount;

    }

    public UnderPalace UnderPalace1;
    public UnderPalace UnderPalace2;
    public UIButton UnderPalaceLeftBtn;
    public UIButton UnderPalaceRightBtn;
    /// <summary>
    /// -1 means no dungeon page is shown yet, so the first SetUnderPalace call always builds.
    /// </summary>
    int UnderPalaceIndex = -1;

    public void OnClickUnderPalace()
    {
        // The handler is chosen by the name of the clicked button's parent.
        if (UIButton.current.transform.parent.name == "worldauto")
        {
            UnderPalaceAutoGame();
            ShowPad(false);
            return;
        }

        string mapid = string.Empty;
        if (UIButton.current.transform.parent.name == "underpalace1")
        {
            // The map id is looked up before the level check, so a dungeon id missing from the
            // config throws even for a greyed card.
            mapid = LoadConfigManager.DungeonContainer.Dict[UnderPalace1.UnderPalaceID].MAP_ID;
            if (UnderPalace1.IsGrey())
            {
                UIToolTipManager.Instance.ShowPopTipMessage("等级不足", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
                return;
            }

        }
        else if (UIButton.current.transform.parent.name == "underpalace2")
        {
            mapid = LoadConfigManager.DungeonContainer.Dict[UnderPalace2.UnderPalaceID].MAP_ID;
            if (UnderPalace2.IsGrey())
            {
                UIToolTipManager.Instance.ShowPopTipMessage("等级不足", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
                return;
            }

        }
        // For a parent name that matches no case, mapid stays empty and is still passed on.
        UrlTrigger.Linkfun(mapid);
    }

    public void SetUnderPalace(int index)
    {
        // Re-selecting the current page does nothing.
        if (index == UnderPalaceIndex)
        {
            return;
        }

        UnderPalaceIndex = index;
        // Index 0 means no dungeon for the level. Both cards are hidden and the arrow buttons keep
        // their previous state.
        if (index == 0)
        {
            UnderPalace1.gameObject.SetActive(false);
            UnderPalace2.gameObject.SetActive(false);
            return;
        }
        UnderPalace1.gameObject.SetActive(true);
        UnderPalace2.gameObject.SetActive(false);

        // The index must be a key of DungeonData, or the lookup throws. TYPE 0 fills card 1 and
        // TYPE 1 fills card 2, which is shown only if such an entry exists; a later entry of the
        // same type overwrites an earlier one.
        List<T_base_dungeon> list = PadDataManager._activeData.DungeonData[index];
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].TYPE == 0)
            {
                UnderPalace1.SetInfo(list[i]);
            }
            else if (list[i].TYPE == 1)
            {
                UnderPalace2.SetInfo(list[i]);
                UnderPalace2.gameObject.SetActive(true);
            }
        }

        // Pages start at 1, so the left arrow shows from page 2 up. The right arrow shows only if
        // the next page key exists; for example, page 2 with keys 1 to 3 shows both.
        UnderPalaceLeftBtn.gameObject.SetActive(UnderPalaceIndex > 1);
        UnderPalaceRightBtn.gameObject.SetActive(PadDataManager._activeData.DungeonData.ContainsKey(UnderPalaceIndex + 1));
    }

    public void OnClickUnderPalaceLeft()
    {
        int tempIndex = UnderPalaceIndex - 1;
        // Never moves below page 1.
        if (tempIndex <= 0)
        {
            return;
        }
        else
        {
            // A greyed arrow shows the tooltip but still changes the page.
            if (UnderPalaceLeftBtn.isGray())
            {
                UIToolTipManager.Instance.ShowPopTipMessage("等级不足", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
            }
        }
        SetUnderPalace(tempIndex);
    }

    public void OnClickUnderPalaceRight()
    {
        int tempIndex = UnderPalaceIndex + 1;
        // Moves only if the next page exists. As with the left arrow, a grey button shows the
        // tooltip and still changes the page.
        if (!PadDataManager._activeData.DungeonData.ContainsKey(tempIndex))
        {
            return;
        }
        else
        {
            if (UnderPalaceRightBtn.isGray())
            {
                UIToolTipManager.Instance.ShowPopTipMessage("等级不足", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
            }
        }
        SetUnderPalace(tempIndex);
    }

    public void ShowCalender()
    {
        // The grid is enabled and repositioned only when the calendar opens, so the cells created
        // in Awake are laid out then.
        ContentDown.GetComponent<UIGrid>().enabled = true;
        ContentDown.GetComponent<UIGrid>().Reposition();
        CalenderContent.SetActive(true);
    }

    public void CloseCalender()
    {
        CalenderContent.SetActive(false);
    }

    public void OnClickTeam(GameObject go)
    {
        GUIManager.MainGUIPanel.ShowPad_Team();
    }
    
    public void _setEnterUrl(int openState)
    {
        // An activity with no LINK leaves the enter label with its previous text.
        if (string.IsNullOrEmpty(NowActiveData.LINK))
        {
            return;
        }
        // LINK is parsed as an int key into the link config.
        T_base_link temp_link = LoadConfigManager.LinkContainer.Dic[int.Parse(NowActiveData.LINK)];
        // State 0 appends the config's own link markup, and states 1 and 2 append fixed url tags.
        // Any other state leaves the label unchanged.
        if (openState == 0)
        {
            JinRuObj.transform.GetChild(0).GetComponent<UILabel>().text = temp_link.NAME + temp_link.LINK;
        }
        else if (openState == 1)
        {
            JinRuObj.transform.GetChild(0).GetComponent<UILabel>().text = temp_link.NAME + "[url=openui_PropTips_1][/url]";
        }
        else if (openState == 2)
        {
            JinRuObj.transform.GetChild(0).GetComponent<UILabel>().text = temp_link.NAME + "[url=openui_PropTips_2][/url]";
        }
    }

    void Update()
    {
        // Past the cap, the count is clamped and the state label uses the first colour tag; below
        // it, the second.
        if (KillUPMonNum >= KillUPMonTotalNum)
        {
            KillUPMonNum = KillUPMonTotalNum;
            KillUPMonState.text = "[f96657]" + "衰减";
        }
        else
        {
            KillUPMonState.text = "[7fdeef]" + "正常";
        }
        // Ratio for the slider; for example, 1500 of 3000 gives 0.5 and the text "1500/3000".
        KillUPMonSlider.value = (float)KillUPMonNum / KillUPMonTotalNum;
        KillProportion.text = KillUPMonNum + "/" + KillUPMonTotalNum;
    }

    bool showTips(T_base_daily_activity temp)
    {
        // A comma list, which only the daily-task tab lists, reads as 0 (DailyTask), as the other
        // tabs read SUB_TYPE.
        int type = temp.SUB_TYPE.ToInt();
        int need_level = temp.LEVEL;
        // Only ClanActive entries are checked; every other type, including unmatched ones, passes.
        switch (type)
        {
            case (int)eActiveNewSubType.DailyTask:
            case (int)eActiveNewSubType.DailyActive:
                {
                    return true;
                }
            case (int)eActiveNewSubType.ClanActive:
                {
                    if (PlayerManager.characterInfo.clanid < 0)
                    {
                        UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("textmsg", "text22"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
                        return false;
                    }
                    return true;
                }
            default:
                {
                    return true;
                }
        }


    }
    protected override void OnDisable()
    {
        base.OnDisable();
        // Releases the textures loaded in ShowPad and OnEnable and the current effect atlas, then
        // destroys the panel, so disabling it ends this instance.
        LuaHelper.UnloadObject("fbbg", false);
        LuaHelper.UnloadObject("ActiveBoxBg", false);
        if (NowEffAtas != null)
        {
            LuaHelper.UnloadObject(NowEffAtas.name.ToLower(), false);
            NowEffAtas = null;
        }
        GameObject.Destroy(gameObject);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Clears the static reference that GUIManager keeps to this panel.
        GUIManager._Pad_ActiveNew = null;
    }
}
