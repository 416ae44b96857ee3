/*
 * Drives a battle-event side panel in a Unity UI, showing the current stage name and description,
 * the player count, two countdowns and the reward items, and sliding a side container in or out.
 * InitData, OnSynWlxzStep and OnSynMapPlayerNum store server values in fields and repaint only the
 * labels those values affect. Update repaints both countdowns every frame against server time.
 * InitData must come first, because the stage and timing fields it fills are read by every later
 * refresh. Clicks on the arrow only arm a slide, and Update then moves the container each frame
 * until it snaps to its end position.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using com.game;
using Com.Message;
using com.game.data;
using com.game.data.bean;

public class BattleGuide : MonoBehaviour
	{
      public UILabel  stuas;
	  public UILabel timeLabel;
      public UILabel currentTimeLabel;
      public UILabel des;
      public UILabel personNum;
      public Transform ItemParent;
      GuiBagItem[] bagitems;
    protected bool _isRegProcessModeB;
    protected bool _isEntryClose;
    public int _num;
    public List<tmtrigs> _triggerArr;
    public bool isBattle;
    public GameObject LeftContainer1;
    private int leftState;
    public GameObject btn_arrow;
    /// <summary>
    /// Records which end the container last settled at: 1 after a slide ends at x 24, 2 after one
    /// ends at x -339. OnClickLeftFade reads it to choose the direction.
    /// </summary>
    private int before;
    public UISprite topTip;
    float time;
    /// <summary>
    /// Stage texts are indexed by the server step minus one, so step 1 reads the first entry.
    /// </summary>
    public DescData[] _descArr;
    long _endTime;
    int _currentStep;
    long _nextTime;
    int _playerNum;
    public BattleGuide()
    {
        before = 2;
        _descArr = new DescData[]
        {
            new DescData()
            {
                _stepName = "准备阶段",
                _desc = "入场阶段禁止PK,下一阶段大乱斗，进入全体PK模式",
            },

            new DescData()
            {
                _stepName = "大乱斗",
                _desc = "大乱斗阶段死亡可继续参战，下一阶段最终决斗",
            },

            new DescData()
            {
                _stepName = "最终决斗",
                _desc = "决斗阶段死亡则退出活动，击杀所有挑战者将获得最终胜利！",
            },
        };
    }
    /// <summary>
    /// Arms a slide toward x 24 only when the container sits exactly at -339, so clicks made
    /// mid-slide are ignored.
    /// </summary>
    public void OnClickLeftFadeOut()
    {
        if (LeftContainer1.transform.localPosition.x == -339f)
        {         
            leftState = 1; 
        }

    }

    public void OnClickLeftFadeIn()
    {
        if (LeftContainer1.transform.localPosition.x == 24f)
        {
            leftState = 2;
        }
    }
    public void OnClickLeftFade()
    {
        if (before == 1)
        {
            OnClickLeftFadeIn();
        }
        else
        {
            OnClickLeftFadeOut();
        }
    }
   
    /// <summary>
    /// Moves the container 10 units per frame while a slide is armed. From -339 it reaches 21 after
    /// 36 frames and passes 24 on the 37th, where it is snapped to exactly 24 so the exact-equality
    /// checks in the click handlers match again.
    /// </summary>
    void Update()
    {
        if (this.gameObject.activeInHierarchy)
        {
            {
                if (leftState == 1)
                {
                    LeftContainer1.transform.localPosition += new Vector3(10, 0, 0);
                    if (LeftContainer1.transform.localPosition.x >= 24f)
                    {
                        leftState = 0;
                        before = 1;
                        this.btn_arrow.transform.localRotation = Quaternion.Euler(Vector3.zero);
                        LeftContainer1.transform.localPosition = new Vector3(24f, 0, 0);
                    }
                }
                else if (leftState == 2)
                {
                    LeftContainer1.transform.localPosition += new Vector3(-10, 0, 0);
                    if (LeftContainer1.transform.localPosition.x <= -339f)
                    {
                        leftState = 0;
                        before = 2;
                        this.btn_arrow.transform.localRotation = Quaternion.Euler(new Vector3(0f,0f,180f));
                        LeftContainer1.transform.localPosition = new Vector3(-339f, 0, 0);
                    }
                }
            }
            UpdateTime();
           
        }
    }
    /// <summary>
    /// Advances _num by one and stops once it equals the trigger count; a null list leaves it
    /// unchanged.
    /// </summary>
    public void nextTmtrig()
    {
        if (this._triggerArr == null || this._num >= this._triggerArr.Count)
        {
            return;
        }
        this._num++;
    }

    public void OnClickExit()
    {
        GameManager.audioManager.PlayUIJMTY1();
        UIToolTipManager.Instance.ShowDialogTip("是否确认退出武林血战？",
            ()=> {
                OnClickQuit();
            }
        );
    }
    public void InitData(obretix_wwS_ENTER_WLXZ msg_,string award_)
    {
        _endTime = msg_.EndTime;
        _currentStep = msg_.Step;
        _nextTime = msg_.NextTime;
        _playerNum = msg_.PlayerNum;
        UpdateStep();
        InitAward(award_);
    }
    public void OnSynWlxzStep(int step_, long nextTime_)
    {
        _currentStep = step_;
        _nextTime = nextTime_;
        UpdateStep();
        // A step change also repaints the player count from the stored value.
        UpdatePlayerNum();
    }
    public void OnSynMapPlayerNum(int num_)
    {
        _playerNum = num_;
        UpdatePlayerNum();
    }
    /// <summary>
    /// Steps outside 1 to 3 throw an index exception. The sprite uses step plus one, so step 1
    /// shows battle_2.
    /// </summary>
    void UpdateStep()
    {
        this.stuas.text = _descArr[_currentStep - 1]._stepName;
        this.des.text = _descArr[_currentStep - 1]._desc;
        this.topTip.spriteName = string.Format("battle_{0}",_currentStep+1);
    }
    void UpdatePlayerNum()
    {
        this.personNum.text = _playerNum.ToString();
    }
    void UpdateTime()
    {
        // Remaining time is the end time minus server milliseconds, converted to seconds: 90500 ms
        // left passes 90.5 to TimeFormat. Zero or a negative value shows 00:00:00.
        long endTime1 = _endTime - APP.Instance.timer.GetServerMilliseconds();
        if (endTime1 > 0)
        {
            timeLabel.text = ((float)endTime1 / 1000).TimeFormat();
        }
        else
        {
            timeLabel.text = "00:00:00";
        }
        long nextTime1 = _nextTime - APP.Instance.timer.GetServerMilliseconds();
        if (nextTime1 > 0)
        {
            this.currentTimeLabel.text = ((float)nextTime1 / 1000).TimeFormat();
        }
        else
        {
            this.currentTimeLabel.text = "00:00:00";
        }
    }

    public void OnWlxzOver(int result_)
    {
    }

    public void OnClickQuit()
    {
        CServicesMap.SendQuitMap();
    }
    /// <summary>
    /// Passes the single award string to the shared copy-guide helper, with ItemParent as the
    /// target transform.
    /// </summary>
    public void InitAward(string award_)
    {
        CopyGuidePanel.SetCopyGuildAward(this.ItemParent,new string[]{award_});

    }
    /// <summary>
    /// Pairs a stage name with the description text shown under it.
    /// </summary>
    public class DescData
    {
        public string _stepName;
        public string _desc;

    }
}
