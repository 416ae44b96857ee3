using System.Collections.Generic;
using com.game.data.bean;
using UnityEngine;

/// <summary>
/// The seven-day target panel (its holder is Pad_SevenDayTargetData): one tab per day on the left,
/// the selected day's targets in the grid, the time left, and the progress boxes whose reward
/// window (PopWindow) claims a box.
/// </summary>
public class Pad_SevenDayTarget : PadBase
{
    public UITexture MainBg;
    public UITexture Man;
    public GameObject PopWindow;
    public UIToggle[] LeftToggles;
    public UIGrid TargetGrid;
    public SevenDayTarget TempTarget;
    public UILabel TimeLabel;

    public int CurSelectDay = 1;

    private int popBox;
    private TimeData leftTime;
    private float tick;

    protected override void OnEnable()
    {
        base.OnEnable();
        PopWindow.SetActive(false);
        CServicesOpenActivity.SendGetSevenDayAimData();
    }

    protected override void OnDisable()
    {
        base.OnDisable();
        LuaHelper.UnloadObject("SevenDayBG", false);
        LuaHelper.UnloadObject("SevenDayPic", false);
        Destroy(gameObject);
    }

    private void Update()
    {
        if (leftTime == null || Time.time - tick < 1f)
        {
            return;
        }
        tick = Time.time;
        leftTime.MinusSec();
        TimeLabel.text = leftTime.ToFormatString(4);
    }

    /// <summary>
    /// A red dot on each day reached that has a target to claim.
    /// </summary>
    public void CheckLeftToggleRed()
    {
        Pad_SevenDayTargetData data = PadDataManager._sevendaytarget;
        data.CheckPadRed();
        for (int i = 0; i < LeftToggles.Length; i++)
        {
            int red;
            bool show = data.SevenDayRed.TryGetValue(i + 1, out red) && red != -1 && data.CurDay >= i + 1;
            AddRedMask(LeftToggles[i].transform, show);
        }
    }

    /// <summary>
    /// Shows the targets of the selected day: a day not reached yet opens tomorrow, the others
    /// show their claim state.
    /// </summary>
    public void UpdateData()
    {
        Pad_SevenDayTargetData data = PadDataManager._sevendaytarget;
        if (data.CurDay == -1)
        {
            // Nothing before the server's data: its handler calls this again.
            return;
        }
        List<T_base_sevendayaim> aims;
        if (!data.SevenDayData.TryGetValue(CurSelectDay, out aims))
        {
            aims = new List<T_base_sevendayaim>();
        }
        Transform grid = TargetGrid.transform;
        for (int i = grid.childCount; i < aims.Count; i++)
        {
            SevenDayTarget go = Instantiate(TempTarget);
            go.transform.SetParent(grid, false);
        }
        for (int i = 0; i < grid.childCount; i++)
        {
            GameObject child = grid.GetChild(i).gameObject;
            child.SetActive(i < aims.Count);
            if (i < aims.Count)
            {
                child.GetComponent<SevenDayTarget>().SetInfo(aims[i], GetState(aims[i]));
            }
        }
        TargetGrid.Reposition();
    }

    private SevenDayTarget.State GetState(T_base_sevendayaim aim)
    {
        Pad_SevenDayTargetData data = PadDataManager._sevendaytarget;
        if (aim.OPEN_DAY > data.CurDay)
        {
            return SevenDayTarget.State.WillReceive;
        }
        SevenDayAimData dynamic;
        if (!data.SevenDayDynamicData.TryGetValue(aim.AIM_ID, out dynamic))
        {
            return SevenDayTarget.State.None;
        }
        switch ((SevenDayAimState)dynamic.State)
        {
            case SevenDayAimState.CanReceive:
                return SevenDayTarget.State.CanReceive;
            case SevenDayAimState.HasReceive:
                return SevenDayTarget.State.HaveReceive;
            default:
                return SevenDayTarget.State.NotReceive;
        }
    }

    public void SetTime()
    {
        leftTime = new TimeData(PadDataManager._sevendaytarget.LeftTime);
        TimeLabel.text = leftTime.ToFormatString(4);
    }

    public void OnClickDayToggle()
    {
        UIToggle toggle = UIToggle.current;
        if (toggle == null || !toggle.value)
        {
            return;
        }
        int index = System.Array.IndexOf(LeftToggles, toggle);
        if (index >= 0)
        {
            CurSelectDay = index + 1;
            UpdateData();
        }
    }

    /// <summary>
    /// Opens the reward window of a progress box; its claim button sends ClaimBox.
    /// </summary>
    public void OnClickBox(int box)
    {
        popBox = box;
        PopWindow.SetActive(true);
    }

    public void OnClickClaimBox()
    {
        bool claimed;
        if (PadDataManager._sevendaytarget.BoxState.TryGetValue(popBox, out claimed) && !claimed)
        {
            CServicesOpenActivity.SendGetSevenDayRewardBox(popBox);
        }
        else
        {
            PopWindow.SetActive(false);
        }
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }
}
