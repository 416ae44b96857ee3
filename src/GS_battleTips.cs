/*
 * Controls the challenge-instance HUD in two modes. The single-player open fills star thresholds
 * and the end time from the instance config, while the other open only takes an end time. Both
 * opens set the expanded layout, start the countdown, and show the pad through CopyGuidePanel.
 * Update runs its body at most once a second, comparing the end time with server time converted
 * through TimerManager. In single-player mode it also shows one "S" per star still reachable,
 * based on elapsed time.
 */
using System.Collections.Generic;
using UnityEngine;
using com.game.data.bean;
using com.game.data;

/// <summary>
/// 挑战副本面板逻辑控制脚本
/// </summary>
public class GS_battleTips : MonoBehaviour
{
    public UILabel close_time;

    public UILabel open_time;

    public GameObject open;

    public GameObject close;

    public GameObject info;

    public GameObject simple;

    public UILabel countText;

    public UILabel stars; 

    private int _leftNum;

    private int _totalNum;

    private int _endTime;

    private float _nowTime;

    private int _maxReq;

    private T_base_instance _instanceInfo;

    private T_base_zldt _zldtInfo;

    private int type = 1; //1：单人  2：多人

    List<int> levelTime = null;

    private float cacheTime = 0;

    bool isCounting = false;

    /// <summary>
    /// 关闭按钮点击事件
    /// </summary>
    public void OnClickClose()
   {
        // In single-player mode collapsing shows the open button; otherwise it shows the simple
        // view and hides info.
        if (type == 1)
           open.SetActive(true);
        else
        {
            simple.SetActive(true);
            info.SetActive(false);
        }
        close.SetActive(false);
    }

    /// <summary>
    /// 打开
    /// </summary>
    public void OnClickOpen()
    {
        open.gameObject.SetActive(false);
        close.gameObject.SetActive(true);
        info.gameObject.SetActive(false);
        simple.SetActive(false);
    }

	public void OnClickLeave()
	{	
		GameManager.audioManager.PlayUIJMTY1();
		UIToolTipManager.Instance.ShowDialogTip("现在退出没有副本奖励，确认退出？", () => {
			CopyGuidePanel.SendQuitMap();
		});
	}

    public void OnClickInfo()
    {
        info.SetActive(!info.activeSelf);
    }

    /// <summary>
    /// 打开单人副本
    /// </summary>
    public void OpenSingelPanel(T_base_instance instanceinfo,int maxSeq_, int monSeq_,int startTime)
    {
        type = 1;
        _instanceInfo = instanceinfo;
        levelTime = new List<int>();
        // VAL_DATA is a comma-separated list of integers. Update uses them as time limits against
        // elapsed seconds, and the last one also sets the instance length.
        if (_instanceInfo.VAL_DATA.IsNullOrEmpty() == false)
        {
            string[] val = _instanceInfo.VAL_DATA.split(",");

            for(int i = 0; i < val.Length; ++i)
            {
                levelTime.Add(val[i].ToInt());
            }
        }
        _maxReq = maxSeq_;

        countText.text = monSeq_ + "/" + _maxReq;

        open.SetActive(false);

        close.SetActive(true);

        info.SetActive(false);

        simple.SetActive(false);

        // Like the parse above, this is skipped when VAL_DATA is empty, leaving the end at startTime.
        int endTime = 0;
        if (instanceinfo.VAL_DATA.IsNullOrEmpty() == false)
        {
            string[] timeArr = instanceinfo.VAL_DATA.Split(',');
            endTime = int.Parse(timeArr[timeArr.Length - 1]);
        }
        
        // For example, with startTime 1000 and VAL_DATA "60,120,180", the end is 1180 and the
        // thresholds are 60, 120 and 180.
        _endTime = startTime + endTime;
        _nowTime = Time.realtimeSinceStartup;
        isCounting = true;
        GUIManager.CopyGuidePanel.ShowPad(true);
    }

    /// <summary>
    /// Sets the multi-player mode but leaves _instanceInfo, levelTime and _maxReq as they were.
    /// </summary>
    public void OpenSingelPanel(int _endtime)
    {
        type = 2;
        open.SetActive(false);
        close.SetActive(true);
        info.SetActive(false);
        simple.SetActive(false);
        _endTime = _endtime;
        _nowTime = Time.realtimeSinceStartup;
        isCounting = true;
        GUIManager.CopyGuidePanel.ShowPad(true);
    }

    public void UpdateKillCount(int kiiled)
    {
        countText.text = kiiled + "/" + _maxReq;
    }

    void Update()
    {
        // cacheTime changes only when this block runs, so the body runs at most once per second.
        if (Time.realtimeSinceStartup - cacheTime>1f && isCounting)
        {
            double sec = TimerManager.ConvertDateTimeInt(APP.Instance.timer.GetServerTime());
            if ((_endTime - sec) > 0f)
            {
                close_time.text = UtilityTools.ConvertIntToTimeFormat((int)(_endTime - sec),1);
                open_time.text = close_time.text;
            }
            else
            {
                close_time.text = "00:00";
                open_time.text = close_time.text;
                // Once counting stops, this block no longer runs, and the star label keeps its
                // last text.
                isCounting = false;
            }
            //属于星星部分
            stars.text = string.Empty;
            cacheTime = Time.realtimeSinceStartup;
            if (_instanceInfo != null && levelTime != null && levelTime.Count > 0)
            {
                // Gives the seconds since the panel opened; the start time's fractional part is
                // dropped, so the value can be up to one second high.
                float imp = Time.realtimeSinceStartup - (int)_nowTime;
                for (int i = 0; i < levelTime.Count; ++i)
                {
                    // The first threshold not yet reached gives Count - i stars. With thresholds
                    // 60, 120 and 180, an elapsed time of 90 first fails at i = 1 and shows "SS".
                    // An elapsed time of 200 matches none and leaves the label empty.
                    if (imp < levelTime[i])
                    {
                        for (int j = 0; j < levelTime.Count - i; j++)
                        {
                            stars.text += "S";
                        }
                        break;
                    }
                }
            }
        }
    }
}
