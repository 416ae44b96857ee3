/*
 * Drives an activity pad that lists activity rows and two reward boxes. Top toggles in group 36
 * choose a list type, and sub-toggles in group 37 choose a sub-type filter. Both kinds of toggle
 * go through refreshDayList and then SetActInfo, which reads rows from PadDataManager._activeData,
 * reuses a growing pool of item controls, and fills each item with its row and two box statuses.
 * SmallToggleIndex and CurrentType carry the current choice from one handler to the next.
 * Disabling the pad destroys it, and OnDestroy clears the GUIManager reference.
 */
using System;
using System.Collections.Generic;
using com.game.data;
using Com.Message;
using com.game.data.bean;
using System.Linq;
using UnityEngine;

public class Pad_Active : PadBase
{
    public UIToggle[] Toggles;
    public ActiveTipsManager TipsManager;
    public UIGrid ActiveGrid;
    public UIToggle AllActive;

    public Transform[] CalenderObj;
    public UILabel[] CalenderLab;
    public Transform SelectCalender;
    public GameObject CalenderContent;

    public UIButton Box_500;
    public UIButton Box_1000;
    public GameObject Effect_500, Effect_1000;
    public UILabel ActiveValue;
    public GameObject BoxEarnedObj;
    public UISprite TitleSpr;
    public UIGrid ItemGrid;
    [HideInInspector]
    public bool IsAllActiveShow = true;
    public ActiveItemCtr TemplateActiveItem;
    /// <summary>
    /// Pool of item controls that only grows. Surplus entries are hidden rather than destroyed, so
    /// entry i always matches row i of the current list.
    /// </summary>
    private List<ActiveItemCtr> CurActiveList = new List<ActiveItemCtr>();
    public Pad_Active()
        : base()
    {
    }

    /// <summary>
    /// Index into Toggles that ShowPad turns on. Set it with SetCurrentToggle before showing the
    /// pad.
    /// </summary>
    private int CurrentSelectToggle;
    /// <summary>
    /// A value of 0 means no sub-type filter. Values 1 to 3 keep only rows whose SUB_TYPE list
    /// contains SmallToggleIndex - 1.
    /// </summary>
    private int SmallToggleIndex;

    

    protected 
    override void Awake()
    {
        base.Awake();

        PadDataManager._activeData.GetCurrentDayActive();
        CServicesWelfareHall.SendActiveInfo();
        // Clicking the child named "collider" hides the box-earned popup.
        UIEventListener l = UIEventListener.Get(BoxEarnedObj.transform.Find("collider").gameObject);
        if (l != null)
        {
            l.onClick = (UIEventListener.VoidDelegate)((obj) =>
            {
                BoxEarnedObj.SetActive(false);
            });
        }
    }

    public void SetCurrentToggle(int toggle)
    {
        CurrentSelectToggle = toggle;
    }

    public 
    override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
        if (isShow)
        {
            for (int i = 0; i < Toggles.Length; i++)
            {
                // Turns on only the stored toggle and turns every other toggle off.
                Toggles[i].Set(i == CurrentSelectToggle);
            }
            CheckRedPoint(10);
        }
    }
    protected 
    override void OnEnable()
    {
        base.OnEnable();
        UIToolTipManager.Instance.isOpenActivePad = true;
        GUIManager.MainGUIPanel.RedBack(false, 5);
    }
    public 
    override void CheckRedPoint(int index = -1)
    {
        base.CheckRedPoint(index);
        // A toggle shows its RedMask only when RedList has an entry for its index and that entry
        // equals 1. A missing key hides the mask.
        for (int i = 0; i < Toggles.Length; i++)
        {
            if (PadDataManager._activeData.RedList.ContainsKey(i))
            {
                Toggles[i].transform.Find("RedMask").gameObject.SetActive(
                    PadDataManager._activeData.RedList[i] == 1);
            }
            else
            {
                Toggles[i].transform.Find("RedMask").gameObject.SetActive(false);
            }
        }
    }
    public void OnToggleValueChanged()
    {
        // Reacts only when a group-36 toggle is switched on, so the off event from the previously
        // selected toggle is ignored.
        if (UIToggle.current.value && UIToggle.current.group == 36)
        {
            if (UIToggle.current.name == "DailyActive")
            {
                SmallToggleIndex = 0;
                // When IsAllActiveShow is false, AllActive is left as it is and the flag goes back
                // to true. The next switch to DailyActive therefore resets AllActive again.
                if (IsAllActiveShow)
                    AllActive.Set(true);
                else
                    IsAllActiveShow = true;
                refreshDayList(1);
            }
            else if (UIToggle.current.name == "WillOpen")
            {
                SmallToggleIndex = 0;
                AllActive.Set(true);
                refreshDayList(2);
            }
            else if (UIToggle.current.name == "FestivalActive")
            {
                SmallToggleIndex = 0;
                AllActive.Set(true);
                refreshDayList(3);
            }
        }
    }
    long _Day_date;
    DateTime _day_date;
    public int CurrentType;
    bool _is_first_update = true;

    public void refreshDayList(int type)
    {
        CurrentType = type;
        long serverTime = APP.Instance.timer.GetServerMilliseconds();

        DateTime nowD = APP.Instance.timer.ConvertIntDateTime((serverTime) / 1000);

        // The first refresh stores the server time in milliseconds. Later refreshes replace it
        // only when the converted year, month or day differs from the current server day.
        if (_is_first_update)
        {
            _Day_date = serverTime;
            _is_first_update = false;
        }
        else
        {
            _day_date = APP.Instance.timer.ConvertIntDateTime((_Day_date) / 1000);
            if (_day_date.Year != nowD.Year || _day_date.Month != nowD.Month || _day_date.Day != nowD.Day)
            {
                _Day_date = serverTime;
            }
        }

        SetActInfo(type);
    }
    public void SetActInfo(int type)
    {
        List<T_base_daily_activity> list = PadDataManager._activeData.GetActiveList(type);

        // With SmallToggleIndex 2, rows are kept when SUB_TYPE split on commas contains "1". For
        // example, "0,1" is kept and "2" is dropped.
        if (SmallToggleIndex != 0 && list != null)
            list = list.Where(obj => { return obj.SUB_TYPE.split(",").Contains((SmallToggleIndex - 1).ToString()); }).ToList();
        // A null list still calls UpdateList with a count of 0, so every pooled item is hidden.
        if (list == null)
        {
            UpdateList(0, ActiveGrid, TemplateActiveItem, type);
            return;
        }
        UpdateList(list.Count, ActiveGrid, TemplateActiveItem, type);

        for (int i = 0; i < list.Count; i++)
        {
           
            // Indexing is safe here because UpdateList has already grown CurActiveList to at least
            // list.Count entries.
            CurActiveList[i].SetInfo(list[i],type);
            obretix_wwIntIntMapMsg b500 = PadDataManager._activeData.GetAwardStatus(list[i].ACTIVITY_ID, true, false);
            obretix_wwIntIntMapMsg b1000 = PadDataManager._activeData.GetAwardStatus(list[i].ACTIVITY_ID, false, false);
            // A missing award entry counts as status 0.
            CurActiveList[i].SetBoxStatus(b500 == null ? 0 : b500.Value, b1000 == null ? 0 : b1000.Value);
        }
        ActiveGrid.Reposition();
    }

    public void SetBoxStatus(int b500, int b1000)
    {
        // Status 1 enables the button and its effect. Status 2 picks the first sprite name of each
        // pair. Any other value leaves the button disabled and uses the second sprite name.
        Box_500.isEnabled = b500 == 1;
        Box_1000.isEnabled = b1000 == 1;

        Effect_500.SetActive(b500 == 1);
        Effect_1000.SetActive(b1000 == 1);

        if (b500 == 2)
            Box_500.GetComponent<UISprite>().spriteName = "白银开";
        else
            Box_500.GetComponent<UISprite>().spriteName = "白银合";
        if (b1000 == 2)
            Box_1000.GetComponent<UISprite>().spriteName = "紫金开";
        else
            Box_1000.GetComponent<UISprite>().spriteName = "紫金合";

        ActiveValue.text = PadDataManager._activeData.WeekActive.ToString();
    }


    public void OnDailyToggleValueChanged()
    {
        if (UIToggle.current.value && UIToggle.current.group == 37)
        {
            // Names "01" to "04" map to SmallToggleIndex 0 to 3, and the current CurrentType is
            // reused.
            if (UIToggle.current.name == "01")
            {
                SmallToggleIndex = 0;
                refreshDayList(CurrentType);
            }
            else if (UIToggle.current.name == "02")
            {
                SmallToggleIndex = 1;
                refreshDayList(CurrentType);
            }
            else if (UIToggle.current.name == "03")
            {
                SmallToggleIndex = 2;
                refreshDayList(CurrentType);
            }
            else if (UIToggle.current.name == "04")
            {
                SmallToggleIndex = 3;
                refreshDayList(CurrentType);
            }
        }
    }
    /// <summary>
    /// Clones the template only for the shortfall, placing each clone under the grid with unit
    /// scale and zero position. It then shows the first count items and hides the rest. For
    /// example, with 5 pooled items and count 3, no clones are made, items 0 to 2 are shown and
    /// items 3 and 4 are hidden. With count 7, two clones are added.
    /// </summary>
    private void UpdateList(int count, UIGrid grid, ActiveItemCtr obj, int upType)
    {
        List<ActiveItemCtr> ItemList = CurActiveList;
        if (count > ItemList.Count)
        {
            int id = ItemList.Count;
            for (int i = 0; i < count - id; i++)
            {
                ActiveItemCtr ico = GameObject.Instantiate(obj);
                ico.transform.parent = grid.transform;
                ico.transform.localScale = Vector3.one;
                ico.transform.localPosition = Vector3.zero;
                ItemList.Add(ico);
            }
        }
        grid.Reposition();
        int j = 0;
        foreach (var item in ItemList)
        {
            if (j < count)
            {
                NGUITools.SetActive(item.gameObject, true);
            }
            else
                NGUITools.SetActive(item.gameObject, false);

            // Renames each pooled item to its pool index with two digits, such as "00" or "01",
            // whether it is shown or hidden.
            item.gameObject.name = j.ToString("d2");
            j++;
        }
    }

    public void GetActiveBox500()
    {
        // Sends a receive request with the values 500 and 1. Nothing in this method handles the
        // reply.
        CServicesWelfareHall.SendActiveReceive(500, 1);
    }

    public void GetActiveBox1000()
    {
        CServicesWelfareHall.SendActiveReceive(1000, 1);
    }
    public void ShowBoxEarned(int[] itemsid, int[] num, int box = 1000)
    {
        BoxEarnedObj.SetActive(true);
        // Any box value other than 500 uses the 1000 box title.
        TitleSpr.spriteName = box == 500 ? "白银开" : "紫金开";
        // num is read in step with itemsid, so it needs at least as many entries as the items
        // created.
        GuiBagItem[] Items = UIUtility.CreateGuiBagItems(TipsManager.Template, ItemGrid.transform, itemsid.Length, 82f);
        for (int i = 0; i < Items.Length; i++)
        {
            Items[i].SetActive(true);
            Items[i].SetValue(itemsid[i]);
            Items[i].SetItemNum(num[i], 0);
        }
        // The grid is repositioned later through DelayAction rather than at once.
        DelayAction(2, ItemOnCenter);
    }
    public void ItemOnCenter()
    {
        ItemGrid.Reposition();
    }
    public void ShowCalender()
    {
        CalenderContent.SetActive(true);
    }
    public void CloseCalender()
    {
        CalenderContent.SetActive(false);
    }
    private void InitCalenderData()
    {
        DateTime dt = APP.Instance.timer.GetServerTime();
        // DayOfWeek gives 0 for Sunday, so it is mapped to 7, making Monday to Sunday 1 to 7. The
        // x position week * 100 - 400 then runs from -300 for Monday to 300 for Sunday.
        int week = dt.DayOfWeek == 0 ? 7 : (int)dt.DayOfWeek;
        SelectCalender.localPosition = new Vector3(week * 100 - 400, -174, 0);
    }

    public void Close()
    {
        // Hides the pad before destroying its GameObject.
        ShowPad(false);
        Destroy(gameObject);
    }
    protected 
    override void OnDisable()
    {
        GUIManager.MainGUIPanel.CheckSocialRedPoint();
        base.OnDisable();
        // Disabling the pad also destroys it. OnDestroy then clears GUIManager._Pad_Active.
        Destroy(gameObject);
    }
    protected 
    override void OnDestroy()
    {
        base.OnDestroy();
        GUIManager._Pad_Active = null;
    }
}
