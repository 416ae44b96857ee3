/*
 * Holds the discount-package state shared with the panel: the claimed indices, the validity window
 * in days and the time left. InitTehuiData measures the seconds since the server opened, compares
 * them with the TSHOW_TIME of the first config row, and hides main-menu icon 18 once the window
 * has passed or four packages are claimed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.game.data.bean;

public class Pad_SpecialPackageData : PadData_base
{

    public List<int> HaveReceiveIndex;


    public int VaildDay;
    public TimeData OpenServerTime;
    public TimeData LeftTime;

    public bool IsShowSpecialPackBtn;

    public Pad_SpecialPackageData() : base()
    {
        HaveReceiveIndex = new List<int>();
        IsShowSpecialPackBtn = true;
    }


    public void InitTehuiData()
    {
        DateTime localTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        DateTime openTime = localTime.AddMilliseconds(APP.Instance.timer.ServerOpenTime);
        DateTime timer = localTime.AddMilliseconds(APP.Instance.timer.GetServerMilliseconds());
        // The millisecond difference divided by 1000 gives whole seconds since opening.
        OpenServerTime = new TimeData((int)((APP.Instance.timer.GetServerMilliseconds() - APP.Instance.timer.ServerOpenTime) / 1000));
        VaildDay = LoadConfigManager.TehuiShowContainer.list[0].TSHOW_TIME;

        // With a VaildDay of 7 the window is 604800 s, so 600000 s since opening leaves 4800 s.
        if (OpenServerTime.ToSeconds() >= VaildDay * 24 * 3600)
        {
            LeftTime = new TimeData(0);
            GUIManager.MainGUIPanel.APPIcon[18].SetActive(false);
            IsShowSpecialPackBtn = false;
            GUIManager.MainGUIPanel.RepositionAPP();
        }
        else
        {
            LeftTime = new TimeData(VaildDay * 24 * 3600 - (int)OpenServerTime.ToSeconds());
        }
        // Exactly four claimed indices hide the button.
        if (HaveReceiveIndex.Count == 4)
        {
            GUIManager.MainGUIPanel.APPIcon[18].SetActive(false);
            IsShowSpecialPackBtn = false;
            GUIManager.MainGUIPanel.RepositionAPP();
        }
    }
}
