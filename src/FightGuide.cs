/*
 * Drives the faction-war HUD. Server enter and refresh messages fill cached values for rank,
 * personal score, both camp scores and the rank list, and UpdateRankDara then copies them into
 * labels and a reused set of rank rows. While the object is active, Update refreshes the countdown
 * to the end time from the enter message on every frame. It also moves the left panel 10 units per
 * frame between x = -339 and x = 24. leftState holds the direction of the current slide, and
 * before records which end was reached last, so OnClickLeftFade alternates between sliding out and
 * sliding back.
 */
using UnityEngine;


using System.Collections.Generic;












using Com.Message;



public class FightGuide : MonoBehaviour {

	public UILabel myRank;

	public UILabel mySorce;

	public template_score_rank[] scoreRank;

	public GameObject scoreRankParent;

	public GameObject goRankPrefab;

	/// <summary>
	/// 0 means idle, 1 means sliding right toward 24, and 2 means sliding left toward -339. Only
	/// Update resets it to 0, when the slide ends.
	/// </summary>
	private int leftState = 0;

	public GameObject LeftContainer1;

	public GameObject btn_arrow;

	public UILabel timeLabel;

	public UILabel closeTime;

	public UILabel GoodSide;

	public UILabel BadSide;	

	/// <summary>
	/// 1 after the panel has reached 24 and 2 after it has reached -339. It starts at 2, so the
	/// first OnClickLeftFade slides out.
	/// </summary>
	private int before = 2;

	public GameObject open;

	public GameObject close;

	public GameObject info;



	private int _myRank;

	private int _myPoint;

	private int _camp0Point;

	private int _camp1Point;

	private long _endTime;



    private List<obretix_wwCampWarPointRankMsg> _rankList = null;

    private bool _isEnd = false;



	/// <summary>

	/// 打开

	/// </summary>

	public void OnEnable()

	{

		// Each time the object is enabled, this sets the same visibility that OnClickOpen sets.
		open.SetActive(false);

		close.SetActive(true);

		info.SetActive(false);

	}

	/// <summary>

	/// 收起

	/// </summary>

	public void OnClickClose()

	{

		open.SetActive(true);

		info.SetActive(false);

		close.SetActive(false);

	}

	/// <summary>

	/// 展开

	/// </summary>

	public void OnClickOpen()

	{

		open.gameObject.SetActive(false);

		close.gameObject.SetActive(true);

		info.gameObject.SetActive(false);
	}

	public void OnClickInfo()

	{
		info.SetActive(!info.activeSelf);
	}

	//说明按钮点击事件,需要把状态变为右滑出窗口

	public void OnClickLeftFadeOut()

	{

		// The exact float comparison can match because Update snaps the position to exactly -339
		// or 24 when a slide ends. A click during a slide matches neither value and does nothing.
		if(LeftContainer1.transform.localPosition.x == -339) {

			leftState = 1;

		}

	}



    //说明按钮点击事件,需要把状态变为左缩回窗口

	public void OnClickLeftFadeIn()

	{

		if(LeftContainer1.transform.localPosition.x == 24) {

			leftState = 2;

		}



	}



	/// <summary>
	/// When before is 1 the panel was last extended, so this click retracts it; otherwise it slides
	/// the panel out.
	/// </summary>
	public void OnClickLeftFade()

	{

		// 如果之前出去 缩回, 反之滑出

		if(before == 1)

		{

			OnClickLeftFadeIn();

		} else {

			OnClickLeftFadeOut();

		}	

	}



	void Update()

	{

		if (gameObject.activeInHierarchy)
		{

			UpdateTime();
			if (leftState == 1) {

				// Starting from -339, it takes 37 frames to pass 24 (-339 + 370 = 31), and the
				// position is then clamped back to 24.
				LeftContainer1.transform.localPosition += new Vector3(10, 0, 0);	

				if(LeftContainer1.transform.localPosition.x >= 24){

					leftState = 0;

					before = 1;	
					//置正
					btn_arrow.transform.localRotation = Quaternion.Euler(Vector3.zero);
					// Snapping removes the overshoot, so the equality checks in OnClickLeftFadeIn
					// and OnClickLeftFadeOut see an exact endpoint.
					LeftContainer1.transform.localPosition = new Vector3(24, 0, 0);

				}

			}

			else if (leftState == 2) {

				LeftContainer1.transform.localPosition += new Vector3(-10, 0, 0);	

				if(LeftContainer1.transform.localPosition.x <= -339){

					leftState = 0;

					before = 2;

					//翻转
					btn_arrow.transform.localRotation = Quaternion.Euler(new Vector3(0,0,180));
					LeftContainer1.transform.localPosition = new Vector3(-339, 0, 0);

				}

			}
		}
    }

    //点击退出
    public void OnClickExit()
    {
		GameManager.audioManager.PlayUIJMTY1();
		// On confirmation, the callback runs onClickQuickBtnCall, which calls OnClickQuict, which
		// calls CServicesMap.SendQuitMap.
		UIToolTipManager.Instance.ShowDialogTip("是否确认退出势力战？", onClickQuickBtnCall);
    }

	/// <summary>
	/// Overwrites every cached score, replaces the rank list with the message's entries, and
	/// records the end time. Among the methods shown, only this one sets _endTime.
	/// </summary>
	public void InitData(obretix_wwS_ENTER_CAMP_WAR msg_)
	{
		_myRank = msg_.MyRank;

		_myPoint = msg_.MyPoint;

		_camp0Point = msg_.Camp0Point;

		_camp1Point = msg_.Camp1Point;



		if (_rankList == null)

		{

			_rankList = new List<obretix_wwCampWarPointRankMsg>();

		}

        _rankList.Clear();

       

        // When the list is null or empty, _rankList stays empty, and UpdateRankDara then updates
        // only the four score labels.
        if(msg_.RankMsg != null && msg_.RankMsg.Count>0) {

			foreach (obretix_wwCampWarPointRankMsg t in msg_.RankMsg) {

               _rankList.Add(t); 

            }

        }



        _endTime = msg_.EndTime;

		UpdateRankDara();

	}



	/// <summary>
	/// Works like InitData but leaves _endTime unchanged, so the countdown still uses the end time
	/// from the enter message.
	/// </summary>
	public void OnRefreshCampWarRank(obretix_wwS_REFRESH_CAMP_WAR_RANK msg_)
	{

		_myRank = msg_.MyRank;

		_myPoint = msg_.MyPoint;

		_camp0Point = msg_.Camp0Point;

		_camp1Point = msg_.Camp1Point;



		if (_rankList == null)

		{

			_rankList = new List<obretix_wwCampWarPointRankMsg>();

		}

		_rankList.Clear();

		

		if(msg_.RankMsg != null && msg_.RankMsg.Count>0) {

			foreach (obretix_wwCampWarPointRankMsg t in msg_.RankMsg) {

               _rankList.Add(t); 

            }

        }

		UpdateRankDara();

	}



	/// <summary>
	/// Reuses child rows of scoreRankParent by index and adds new rows from goRankPrefab when there
	/// are more entries than children. For example, with 3 children and 5 entries, rows 0 to 2 are
	/// reused and 2 are created. A later list of 2 entries then hides rows 2 to 4.
	/// </summary>
	private void UpdateRankDara()

	{

		myRank.text = _myRank.ToString();

		mySorce.text = _myPoint.ToString();

		GoodSide.text = _camp0Point.ToString();

		BadSide.text = _camp1Point.ToString();

		// With an empty list this block is skipped entirely, so rows shown earlier stay visible
		// with their previous content.
		if (_rankList != null && _rankList.Count > 0)

		{

			for (int i = 0; i < _rankList.Count; ++i)

			{

				template_score_rank rank;

				if (i < scoreRankParent.transform.childCount)

				{

					scoreRankParent.transform.GetChild(i).gameObject.SetActive(true);

					rank = scoreRankParent.transform.GetChild(i).GetComponent<template_score_rank>();

				}

				else

				{

					GameObject go = GameObject.Instantiate(goRankPrefab);

					go.SetActive(true);

					// Because the row is reparented through transform.parent, which keeps its
					// world scale, the scale is reset to one afterward.
					go.transform.parent = scoreRankParent.transform;

					go.transform.localScale = Vector3.one;

					rank = go.GetComponent<template_score_rank>();

				}

				rank.InitRank(_rankList[i].PlayerName, _rankList[i].Rank, _rankList[i].Point, _rankList[i].Camp);

			}

			for (int i = _rankList.Count; i < scoreRankParent.transform.childCount; ++i)

			{

				scoreRankParent.transform.GetChild(i).gameObject.SetActive(false);

			}

		}

	}



	private void UpdateTime()
	{
		long fightRemainingTime = _endTime - APP.Instance.timer.GetServerMilliseconds();

		if (fightRemainingTime > 0)

		{
			// The long division truncates to whole seconds before the float conversion, so 65999
			// ms becomes 65.
			float remain = fightRemainingTime / 1000;

			closeTime.text = remain.TimeFormat();

			timeLabel.text = remain.TimeFormat();
		}
		else

		{
			// Once the end time is reached or passed, both labels show a fixed zero time.
			closeTime.text = "00:00:00";

			timeLabel.text = "00:00:00";
		}


		long activeRemainingTime = _endTime - APP.Instance.timer.GetServerMilliseconds();

		if (activeRemainingTime > 0)

		{
			float remain = activeRemainingTime / 1000;

			closeTime.text = remain.TimeFormat();

			timeLabel.text = remain.TimeFormat();

		}

		else

		{
			closeTime.text = "00:00:00";

			timeLabel.text = "00:00:00";

		}

	}



	public void OnClickQuict()
	{
		CServicesMap.SendQuitMap();
	}



	public void OnCampActOver(obretix_wwS_CAMP_ACT_OVER msg_)
	{
		// A Result of 1 shows the success panel; any other value shows the failure panel.
		if (msg_.Result == 1) {

			GUIManager.CopyEndPanel.ShowCopySuccess(3, null);

		} else {
			GUIManager.CopyEndPanel.ShowCopyFail(false);

		}
	}



    /// <summary>

    /// 退出副本

    /// </summary>

    private void onClickQuickBtnCall()

    {

        OnClickQuict();

    }


}
