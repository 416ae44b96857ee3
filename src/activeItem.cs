/*
 * Drives one daily-activity icon. SetInfo stores the T_base_daily_activity row and loads its icon.
 * SetBoxStatus reads that row without a null check, so it must come after a non-null SetInfo; it
 * fetches today's count, fills the labels, and picks openState and isOpenNow from server days,
 * level and today's time window. SetEff attaches a looping sprite animation, which ShowEff reveals
 * only while isOpenNow holds. A click hands this item and openState to the active-activity panel.
 */
using UnityEngine;
using System;
using com.game.data.bean;
using com.game;

public class activeItem : MonoBehaviour {
	public TextureManager bg;
	public UISprite eff;
	public UILabel NameLab;
	public UILabel TimeLab;
	public UILabel CountLab;
	public TextureManager State;
	
	public GameObject ClockObj;

	T_base_daily_activity _baa;
	
	public T_base_thief NowHourData;
	public int openState;//0 当前开启 1：有开启时间未开启，尚可参加 2：完全不可参加
	int START_HOUR=0;
	int START_MIN =0;
	int END_HOUR =0;
	int END_MIN =0;
	bool isOver =false;
	bool isOpenNow;
	int countMax = 1;
	int count;
	void Start()
	{
		UIEventListener.Get(bg.gameObject).onClick = ClickIcon;
	}
	
	bool isWeek = false;
	void Update () {
	}
	
	public T_base_daily_activity baa
	{
		get
		{
			return _baa;
		}
	}

	public void SetBoxStatus( )
	{
		if(_baa.FINISH_TYPE==1)
		{
			isWeek =true;
		}else{
			isWeek = false;
		}
		
		countMax = _baa.TIMES;
		count = getNowCount();
		
		isOver = false;
		string name="[00ff00]";
		if(count>=countMax)name="[ff0000]";
		
		CountLab.text = name+SystemManager.database.GetLanguagePark("textmsg","text1")+count+"/"+countMax;
		NameLab.text =_baa.NAME;
		START_HOUR = _baa.START_HOUR;
		START_MIN =_baa.START_MIN;
		END_HOUR =_baa.END_HOUR;
		END_MIN =_baa.END_MIN;
		
		DateTime nowTime = APP.Instance.timer.GetServerTime();
		// Both bounds are built on the server date, so hours must lie in 0–23 and minutes in 0–59,
		// or the DateTime constructor throws.
		DateTime cmpTime = new DateTime(nowTime.Year,nowTime.Month,nowTime.Day,START_HOUR,START_MIN,0);
		DateTime cmpTime2 = new DateTime(nowTime.Year,nowTime.Month,nowTime.Day,END_HOUR,END_MIN,0);
		
		ClockObj.SetActive(false);
		isOpenNow = false;
		
		eff.gameObject.SetActive(false);
		
		// Checks run in order and the first match wins: too few server days, then low level, then
		// before the start time (state 1 but not greyed, and isOpenNow is set), then past the end
		// (state 2), otherwise open (0). Example: at 19:30 with a 20:00–21:00 window, the third
		// branch applies and shows the range.
		if(PlayerManager.characterInfo.OpenServiceDays < _baa.OPEN_DAY)
		{
			bg.currentTex.SetGray(true);
			ClockObj.SetActive(true);
			openState = 1;
			TimeLab.text = "[ff0000]"+DebugTrace.Printf(SystemManager.database.GetLanguagePark("textmsg","text3"),_baa.OPEN_DAY.ToString());
		}else if(PlayerManager.characterInfo.level_ < _baa.LEVEL)
		{
			bg.currentTex.SetGray(true);
			ClockObj.SetActive(true);
			openState = 1;
			TimeLab.text = "[ff0000]"+DebugTrace.Printf(SystemManager.database.GetLanguagePark("textmsg","text2"),_baa.LEVEL.ToString());

		}else if(DateTime.Compare(nowTime,cmpTime) <0)
		{
			bg.currentTex.SetGray(false);
			isOpenNow = true;
			openState = 1;
			TimeLab.text = "[ff0000]"+START_HOUR.ToString("d2")+":"+START_MIN.ToString("d2")+"-"+END_HOUR.ToString("d2")+":"+END_MIN.ToString("d2");

		}else if(DateTime.Compare(nowTime,cmpTime2) >0)
		{
			isOver=true;
			openState = 2;
			bg.currentTex.SetGray(true);
			TimeLab.text = "[ff0000]"+START_HOUR.ToString("d2")+":"+START_MIN.ToString("d2")+"-"+END_HOUR.ToString("d2")+":"+END_MIN.ToString("d2");
		}else{
			openState = 0;
			bg.currentTex.SetGray(false);
			isOpenNow = true;
			TimeLab.text="[00ff00]"+SystemManager.database.GetLanguagePark("textmsg","text5");
		}
		// Runs after the time branches and overrides their state. Example: TIMES 3 and count 3
		// gives the finished stamp. TIMES 1 and count 1 skips it and falls through to the isOver
		// check.
		if(count == countMax && countMax != 1)
		{
			openState = 2;
			State.LoadTextureNow("yiwancheng");
			State.gameObject.SetActive(true);
			bg.currentTex.SetGray(true);
			TimeLab.text = string.Empty;
		}
		else if(isOver)
		{
			openState = 2;
			State.LoadTextureNow("yijieshu");
			State.gameObject.SetActive(true);
			bg.currentTex.SetGray(true);
			TimeLab.text = string.Empty;
		}
		else
		{
			State.gameObject.SetActive(false);
			
		}
	}
	//活动次数获得方法
	int getNowCount()
	{
		count = 0;
		// Several ACTIVITY_IDs share one counter (20–26 and 101–108), and any unlisted ID counts
		// as 0.
		switch (_baa.ACTIVITY_ID)
		{
			case 1:
				count=PlayerManager.characterInfo.dailyExpTask;//经验本次数
				break;
			case 2:
				count = PlayerManager.characterInfo.CampXuanShang;//悬赏次数
				break;
			case 4:
				count = PlayerManager.characterInfo.CampCaiji;//采矿洞窟次数
				break;
			case 5:
				count = PlayerManager.characterInfo.ForgeNum;//化生转盘次数
				break;
			case 6:
				count = PlayerManager.characterInfo.dailyWabaoTask;//挖宝
				break;
			case 17://心魔提交次数
				count = PlayerManager.characterInfo.CarraySubmit;
				break;
			case 20:
			case 21:
			case 22:
			case 23:
			case 24:
			case 25:
			case 26:
				count = PlayerManager.characterInfo.XiaoZe;
				break;
			case 101:
			case 102:
			case 103:
			case 104:
			case 105:
			case 106:
			case 107:
			case 108:
				count = PlayerManager.characterInfo.JiaoFei;
				break;
			default:
				break;
		}
		return count;
	}
	
	public void SetInfo(com.game.data.bean.T_base_daily_activity data ,int type)
	{
		_baa=data;
		if(_baa == null)return;
		
		SetIconBg(_baa.ICON);
	}
	void SetIconBg(string name)
	{
		if(bg != null)
		{
			bg.LoadTextureNow(name);
		}
	}
	
	public void SetEff(UIAtlas atls)
	{
		eff.atlas = atls;
		// The first frame is SE plus "00", and the animation steps through sprites prefixed by SE.
		// The component is added only if absent, so repeated calls reuse it.
		eff.spriteName = _baa.SE+"00";
		
		var v2 = eff.gameObject.GetComponent<UISpriteAnimation>();
		if(v2 == null)
			v2 = eff.gameObject.AddComponent<UISpriteAnimation>();
		
		v2.loop = true;
		v2.namePrefix = _baa.SE;
		v2.ResetToBeginning();
	}
	
	public void ShowEff(bool bl)
	{
		if(bl)
		{
			if(isOpenNow) eff.gameObject.SetActive(true);
		}else{
			eff.gameObject.SetActive(false);
		}
	}
	
	void ClickIcon(GameObject go)
	{
		if(GUIManager._Pad_ActiveNew!=null)
		{
			GUIManager._Pad_ActiveNew.SetOtherActiveData(this,openState);
		}
	}
}
