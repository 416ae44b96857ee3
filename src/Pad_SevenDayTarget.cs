/*
 * Holds the seven-day goal data. InitBaseData groups the configured aims by open day and creates
 * per-day red-point and box slots. GetSevenDayAimDataHandler then applies a server message in a
 * fixed order: per-aim progress first, then the current day and remaining time, then the box
 * flags. After that it refreshes the main red point and any open panel. CheckPadRed reads the
 * states and CurDay left by those steps. SevenDayAimData is the per-aim record of state and
 * progress that the row views read.
 */
using System.Collections.Generic;
using System;
using com.game.data.bean;
using XLua;
using Google.Protobuf.Collections;
using Com.Message;

[Hotfix]
public class Pad_SevenDayTargetData : PadData_base {
    public Dictionary<int, List<T_base_sevendayaim>> SevenDayData;

    public Dictionary<int, TimeData> SevenTimeData;

    public int CurDay;

    public int TotalDay;

    public int LeftTime;

    public bool IsShowSevenDayBtn;

    public Dictionary<int, int> SevenDayRed;

    public Dictionary<int, string> SevenDayProgressReward;

    public Dictionary<int, SevenDayAimData> SevenDayDynamicData;

    public Dictionary<int, bool> BoxState;

    public Pad_SevenDayTargetData() {
        SevenDayData = new Dictionary<int, List<T_base_sevendayaim>>();
        SevenTimeData = new Dictionary<int, TimeData>();
        // -1 means the day count has not been computed yet; CheckPadRed skips every aim while it
        // stays -1.
        CurDay = -1;
        IsShowSevenDayBtn = true;
        SevenDayRed = new Dictionary<int, int>();
        SevenDayProgressReward = new Dictionary<int, string>();
        SevenDayDynamicData = new Dictionary<int, SevenDayAimData>();
        BoxState = new Dictionary<int, bool>();
    }

    /// <summary>
    /// Must run before server data is applied, because later steps index SevenDayData, SevenDayRed
    /// and BoxState by day. TotalDay is the number of distinct OPEN_DAY values: aims on days 1, 2
    /// and 3 give 3, so the red and box keys are 1 to 3.
    /// </summary>
    public void InitBaseData() {
        SevenDayData.Clear();
        foreach (T_base_sevendayaim tSevenData in LoadConfigManager.SevenDayAimContainer.list) {
            if (!SevenDayData.ContainsKey(tSevenData.OPEN_DAY)) {
                SevenDayData[tSevenData.OPEN_DAY] = new List<T_base_sevendayaim>();
            }
            SevenDayData[tSevenData.OPEN_DAY].Add(tSevenData);
        }
        TotalDay = SevenDayData.Count;
        for (int i = 0; i < TotalDay; i++) {
            SevenDayRed[i + 1] = -1;
            BoxState[i + 1]    = false;
        }

        // Only seven-day rewards are kept, keyed by REQUIREMENT; a later row with the same
        // requirement replaces the earlier one.
        foreach (T_base_common_reward tReward in LoadConfigManager.CommonRewardContainer.list) {
            if (tReward.REWARD_TYPE == (int)CommonRewardType.SEVEN_DAY_TARGET)
                SevenDayProgressReward[tReward.REQUIREMENT] = tReward.REWARD;
        }
    }

    //处理数据
    public void GetSevenDayAimDataHandler(obretix_wwS_GET_SEVENDAY_AIM_DATA msg) {
        // Progress is set before the red-point check and panel refresh so both see the new states.
        SetSevenDayDynamicData(msg.SevenAimMsgList);
        SetTimeData();
        SetBoxState(msg.RewardBoxState);
        GUIManager.MainGUIPanel.CheckRedPoint(RedPointType.Pad_SevenDayTarget);
        if (GUIManager.Pad_SevenDayTarget != null) {
            GUIManager.Pad_SevenDayTarget.CheckLeftToggleRed();
            GUIManager.Pad_SevenDayTarget.UpdateData();
        }
    }

    public void GetSevenDayRewardBoxHandler(obretix_wwS_GET_SEVENDAY_REWARDBOX msg) {
        if (GUIManager.Pad_SevenDayTarget != null) {
            // Box state changes here only while the panel exists; otherwise the message is
            // ignored.
            SetBoxState(msg.Num);
            GUIManager.Pad_SevenDayTarget.PopWindow.SetActive(false);
        }
    }

    private void SetSevenDayDynamicData(RepeatedField<obretix_wwsevenAimMsg> data) {
        List<int> masterTypes = new List<int>();
        foreach (var kvs in SevenDayData) {
            for (int i = 0; i < kvs.Value.Count; i++) {
                T_base_sevendayaim tData = kvs.Value[i];
                // The target is the last comma field of REQUIRE_VALUE, e.g. "5,20" gives 20.
                string[] strs       = tData.REQUIRE_VALUE.Split(',');
                int      targetValue= strs[strs.Length - 1].ToInt();
                switch (tData.TYPE) {
                    case (int)SevenDayAimType.MASTER:
                        // For MASTER aims that field is a jct config key, and the target becomes
                        // that entry's FLOOR; these aim ids are remembered for the decoding below.
                        T_base_jct tJct = LoadConfigManager.JctContainer.dict[targetValue.ToString()];
                        targetValue     = tJct.FLOOR;
                        masterTypes.Add(tData.AIM_ID);
                        break;
                }

                // Records are created once and never replaced, so objects already handed out stay
                // valid and later updates only go through SetData.
                if (!SevenDayDynamicData.ContainsKey(tData.AIM_ID)) {
                    SevenDayDynamicData[tData.AIM_ID] = new SevenDayAimData(tData.AIM_ID, 0, 0, targetValue,
                        tData.OPEN_DAY, tData.TYPE);
                }
            }
        }

        for (int i = 0; i < data.Count; i++) {
            // An aim with no track info is skipped and keeps its previous state and progress.
            if (data[i].TrackInfo.Count <= 0) {
                continue;
            }
            // The last track entry is the current value and the one before it is the target.
            int   currentValue = data[i].TrackInfo[data[i].TrackInfo.Count - 1];
            int   nextValue    = data[i].TrackInfo[data[i].TrackInfo.Count - 2];
            if (masterTypes.Contains(data[i].AimId)) {
                // Thousands and remainder are compared separately. Current 3012 with target 3005:
                // floors 3 and 3, so current becomes 12 and target 5, which is CanReceive. Current
                // 2999 with the same target: floor 2 < 3, so current becomes 0.
                int curFloor  = currentValue / 1000;
                int nextFloor = nextValue / 1000;
                if (curFloor >= nextFloor) {
                    currentValue = currentValue % 1000;
                }
                else {
                    currentValue = 0;
                }

                nextValue = nextValue % 1000;
            }
            int state = 0;
            if (data[i].AwardState == 0) {
                state = currentValue >= nextValue ? (int)SevenDayAimState.CanReceive : (int)SevenDayAimState.NotReceive;
            }
            else {
                state = (int)SevenDayAimState.HasReceive;
            }
            SevenDayDynamicData[data[i].AimId].SetData(state, currentValue);
        }
    }

    //解析时间数据
    private void SetTimeData() {
        // The local-time Unix epoch; the role creation time is then added to it in seconds.
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        DateTime roleTime  = startTime.AddSeconds(PlayerManager.characterInfo.CreateRoleTime);
        DateTime curTime   = APP.Instance.timer.GetServerTime();
        CurDay                    = GetDaySpan(roleTime, curTime);
        DateTime nextTime         = roleTime.AddDays(1);
        // The result is the seconds from that epoch to the midnight that starts the day after
        // creation: the seconds up to nextTime minus nextTime's time of day. passTime is the
        // server seconds minus that value.
        var dayRemainTime         = (int)(nextTime - startTime).TotalSeconds - (nextTime.Hour * 60 * 60 + nextTime.Minute * 60 + nextTime.Second);
        int passTime              = APP.Instance.timer.GetServerSeconds() - dayRemainTime;

        // Days beyond the configured count get no timer.
        int dayCount              = CurDay >= TotalDay ? TotalDay : CurDay;
        for (int i = 0; i < dayCount; i++) {
            // The remaining seconds come from the first aim's DAYS, plus i extra days, minus
            // passTime. With DAYS 7, i 0 and passTime 3600: 604800 - 3600 = 601200.
            TimeData data = new TimeData(SevenDayData[i + 1][0].DAYS * 24 * 60 * 60 + i * 24 * 60 * 60 - passTime);
            SevenTimeData[i + 1] = data;
        }

        // Keys run from 1 upward, so the key equal to Count is the last day's timer; LeftTime is
        // left unchanged when it is absent.
        if (SevenTimeData.ContainsKey(SevenTimeData.Count)) {
            LeftTime = (int)SevenTimeData[SevenTimeData.Count].ToSeconds();
        }

        if (GUIManager.Pad_SevenDayTarget != null)
            GUIManager.Pad_SevenDayTarget.SetTime();
        // A non-positive remaining time hides the entry button on the main panel and re-lays out
        // the icons.
        if (LeftTime <= 0) {
            PadDataManager._sevendaytarget.IsShowSevenDayBtn = false;
            GUIManager.MainGUIPanel.SevenDayTargetBtn.SetActive(false);
            GUIManager.MainGUIPanel.RepositionAPP();
        }
        else {
            PadDataManager._sevendaytarget.IsShowSevenDayBtn = true;
        }
    }

    private void SetBoxState(int flag) {
        // Element i of the list fills box i+1; only the value 1 counts as true, and elements past
        // the configured boxes are dropped.
        List<int> boxs = flag.ToBinaryList();
        for (int i = 0; i < boxs.Count; i++) {
            if (BoxState.ContainsKey(i + 1)) {
                BoxState[i + 1] = boxs[i] == 1;
            }
        }
    }

    /// <summary>
    /// For each unlocked day it records the category of its claimable aims: -1 when none, the
    /// single category when all match, or MultiRedPoint once a second category appears. It returns
    /// true if any unlocked day holds a value other than -1.
    /// </summary>
    public override bool CheckPadRed() {
        foreach (KeyValuePair<int, List<T_base_sevendayaim>> kvs in SevenDayData) {
            bool hasRedPoint = false;
            for (int i = 0; i < kvs.Value.Count; i++) {
                if (PadDataManager._sevendaytarget.CurDay == -1) {
                    continue;
                }
                if (kvs.Key <= CurDay && SevenDayDynamicData[kvs.Value[i].AIM_ID].State == (int)SevenDayAimState.CanReceive) {
                    hasRedPoint = true;
                    // The first claimable aim sets the category; a different one later switches to
                    // MultiRedPoint and stops scanning that day.
                    if (SevenDayRed[kvs.Key] != kvs.Value[i].CATEGORY) {
                        if (SevenDayRed[kvs.Key] == -1) {
                            SevenDayRed[kvs.Key] = kvs.Value[i].CATEGORY;
                        }
                        else {
                            SevenDayRed[kvs.Key] = (int)SevenDayCategory.MultiRedPoint;
                            break;
                        }
                    }
                }
            }

            // Clears a stale marker left by an earlier call.
            if (!hasRedPoint)
                SevenDayRed[kvs.Key] = -1;
        }

        bool active = false;
        foreach (KeyValuePair<int, int> kvs in SevenDayRed) {
            if (CurDay >= kvs.Key) {
                active = kvs.Value != -1 ? true : active;
            }
        }

        return active;
    }

    /// <summary>
    /// Counts calendar days inclusively, so the creation day is day 1. Same month, 5th to 7th gives
    /// 3. From Jan 30 to Feb 2 gives 31 - 30 + 1 + 2 = 4.
    /// </summary>
    public int GetDaySpan(DateTime start, DateTime end) {
        int span = 0;
        if (start.Month != end.Month) {
            int daysOfMonth = DateTime.DaysInMonth(start.Year, start.Month);
            span = daysOfMonth - start.Day + 1 + end.Day;
        }
        else {
            span = end.Day - start.Day + 1;
        }

        return span;
    }
}

/// <summary>
/// Per-aim runtime record. TotalPro and DayIndex are fixed at creation, while State and CurPro
/// change with each server update.
/// </summary>
public class SevenDayAimData {
    public int AimId;

    public int State;

    public int CurPro;

    public int TotalPro;

    public int DayIndex;

    public int Type;

    public SevenDayAimData(int aimid = 0, int state = 0, int curpro = 0, int totalpro = 0, int dayindex = 0, int type = 0) {
        AimId = aimid;
        State = state;
        CurPro = curpro;
        TotalPro = totalpro;
        DayIndex = dayindex;
        Type = type;
    }

    public void SetData(int state = 0, int curpro = 0) {
        State = state;
        CurPro = curpro;
    }
}
