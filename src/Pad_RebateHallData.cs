/*
 * Holds the client state of a five-tab rebate hall and turns it into red-dot flags. Init methods
 * fill it from config tables picked by type codes and from server data: integer maps, flag
 * integers and a start time. Each Check method reads that state, stores its answer in the matching
 * Red field and returns it. CheckPadRed runs all five and gates them by a toggle check.
 * GetSingleChargeData chooses rows by the seven-day bracket the server has reached and, as a side
 * effect, refreshes LeftTime. TimeData splits a second count into fields for countdowns and
 * display.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using com.game.data.bean;

public class Pad_RebateHallData : PadData_base
{
	/// <summary>
	/// Rows with TYPE 281, set by InitRebateHallData; until it runs this list is empty and
	/// GetSingleChargeData returns no rows.
	/// </summary>
	List<T_base_open_activity> alldata;		///天天豪礼中所有数据

	public Dictionary<int, int> SingleChargeReceiveTimeData;	///单笔充值可领取次数

	public Dictionary<int, int> UpgradeInvestData;				///等级投资

	public TimeData TotalOpenServerTime;				///开服总时间
	public long OpenServerTime;							///开服时间

	public TimeData LeftTime;							///天天豪礼界面剩余时间

	public int CurInvest;					///当前投资

	public bool DailyChargeHaveReceive;		///每日豪礼是否已经领取

	public Dictionary<int, bool> WeekInvestData;	///每周投资

	public List<int> WeekInvestDiamond;		///每周投资钻石

	public int CurWeekDay;					///开服的当前天数

	public List<T_base_common_reward> DailyTehuiData;		///每日特惠数据

	public Dictionary<int, bool> DailyTehuiState;	///每日特惠状态

	public bool HaveReceiveDailyBox;		///是否领取了每日宝箱

	public bool SingleChargeRed;
	public bool UpgradeInvestRed;
	public bool DailyChargeRed;
	public bool WeekInvestRed;
	public bool DailyTehuiRed;

	public Pad_RebateHallData()
	{
		alldata = new List<T_base_open_activity>();
		SingleChargeReceiveTimeData = new Dictionary<int, int>();
		UpgradeInvestData = new Dictionary<int, int>();
		WeekInvestData = new Dictionary<int, bool>();
		WeekInvestDiamond = new List<int>();
		DailyTehuiData = new List<T_base_common_reward>();
		DailyTehuiState = new Dictionary<int, bool>();
	}

	///初始化天天豪礼数据
	public void InitRebateHallData()
	{
		this.OpenServerTime = APP.Instance.timer.ServerOpenTime / 1000;
		this.TotalOpenServerTime = APP.Instance.timer.GetTotalOpenServerTime();

		// Each call replaces both lists rather than appending to them.
		this.alldata = LoadConfigManager.OpenActivityContainer.list.Where(o => o.TYPE == 281).ToList();

		this.DailyTehuiData = LoadConfigManager.CommonRewardContainer.list.Where(o => o.REWARD_TYPE == 111).ToList();
	}

	public List<T_base_open_activity> GetSingleChargeData()
	{
		// Filled lazily so the bracket can still be worked out before InitRebateHallData runs,
		// although alldata is then empty.
		if (this.TotalOpenServerTime == null)
		{
			this.TotalOpenServerTime = APP.Instance.timer.GetTotalOpenServerTime();
		}
		// Day is zero-based, so +1 makes the first open day 1. Example: 9 days 3 hours open gives
		// day 10, the 8 to 14 bracket and rows with DAYS 14. Then sec = 1209600 - 788400 = 421200,
		// so LeftTime is 4 days 21 hours. If the bracket end has already passed, LeftTime keeps
		// its old value.
		var day = this.TotalOpenServerTime.Day + 1;
		var data = new List<T_base_open_activity>();
		long sec = 0;
		if (day > 0 && day <= 7)
		{
			data = this.alldata.Where(o => o.DAYS == 7).ToList();
			sec = 86400 * 7 - this.TotalOpenServerTime.ToSeconds();
			if (sec > 0)
			{
				this.LeftTime = new TimeData((int)sec);
			}
		}
		else if (day > 7 && day <= 14)
		{
			data = this.alldata.Where(o => o.DAYS == 14).ToList();
			sec = 86400 * 14 - this.TotalOpenServerTime.ToSeconds();
			if (sec > 0)
			{
				this.LeftTime = new TimeData((int)sec);
			}
		}
		else if (day > 14 && day <= 21)
		{
			data = this.alldata.Where(o => o.DAYS == 21).ToList();
			sec = 86400 * 21 - this.TotalOpenServerTime.ToSeconds();
			if (sec > 0)
			{
				this.LeftTime = new TimeData((int)sec);
			}
		}
		else if (day > 21 && day <= 999)
		{
			data = this.alldata.Where(o => o.DAYS == 999).ToList();
			this.LeftTime = new TimeData(-1);
		}
		return data;
	}

	///初始化单笔充值可领取次数数据
	public void InitSingleChargeReceiveTimeData(RepeatedField<Com.Message.obretix_wwIntIntMapMsg> data)
	{
		var All = LoadConfigManager.OpenActivityContainer.list.Where(o => o.TYPE == 281 && o.DAYS == 999).ToList();
		// Keys are seeded once, only from DAYS 999 rows, each starting at 0. Later calls only
		// overwrite counts for those keys and drop server entries for any other amount.
		if (this.SingleChargeReceiveTimeData.Count == 0)
		{
			for (int i = 0; i < All.Count; i++)
			{
				this.SingleChargeReceiveTimeData.Add(All[i].REQUIRE_VALUE.ToInt(), 0);
			}
		}
		foreach (var item in data)
		{
			if (this.SingleChargeReceiveTimeData.ContainsKey(item.Key))
			{
				this.SingleChargeReceiveTimeData[item.Key] = item.Value;
			}
		}
	}

	public void GetGrade()
	{
	}

	///初始化升级投资数据
	public void InitUpgradeInvestData(RepeatedField<Com.Message.obretix_wwIntIntMapMsg> data)
	{
		// Sets every configured LEVEL to 0 the first time only; server entries for levels not in
		// the table are ignored.
		if (this.UpgradeInvestData.Count == 0)
		{
			for (int i = 0; i < LoadConfigManager.LevelInvestContainer.list.Count; i++)
			{
				this.UpgradeInvestData[LoadConfigManager.LevelInvestContainer.list[i].LEVEL] = 0;
			}
		}

		foreach (var item in data)
		{
			if (this.UpgradeInvestData.ContainsKey(item.Key))
			{
				this.UpgradeInvestData[item.Key] = item.Value;
			}
		}
	}

	public void HaveReceiveReward(int flag)
	{
		// Only entry 5 of the list matters, and a list shorter than six entries counts as not
		// received.
		var list = flag.ToBinaryList();
		if (list.Count >= 6 && list[5] == 1)
		{
			this.DailyChargeHaveReceive = true;
		}
		else
		{
			this.DailyChargeHaveReceive = false;
		}
	}

	public void InitWeekInvestData(int flag)
	{
		// Days 1 to 7 start as false once. Entry i-1 of the list then sets day i, so days past the
		// list's length keep whatever an earlier call set.
		if (this.WeekInvestData.Count == 0)
		{
			for (int i = 1; i <= 7; i++)
			{
				this.WeekInvestData[i] = false;
			}
		}

		var list = flag.ToBinaryList();
		for (int i = 1; i <= list.Count; i++)
		{
			if (list[i - 1] == 1)
			{
				this.WeekInvestData[i] = true;
			}
			else
			{
				this.WeekInvestData[i] = false;
			}
		}
	}

	///根据每周投资的开始时间计算当前是第几天
	public void InitWeekInvestCurDay(int time)
	{
		// Zero means no start time, and CurWeekDay 0 matches no day in CheckWeekInvestRed.
		if (time == 0)
		{
			this.CurWeekDay = 0;
			return;
		}

		long diff = (APP.Instance.timer.GetServerMilliseconds() - time * 1000L) / 1000;
		// Partial days round up, and a gap of zero or less counts as one second, so any non-zero
		// start gives at least day 1. Example: 90000 seconds elapsed is 1 day plus 3600 seconds,
		// so CurWeekDay is 2.
		if (diff <= 0) diff = 1;
		int day = (int)diff / 86400;
		int restDiff = (int)diff % 86400;
		if (restDiff > 0)
		{
			day++;
		}

		this.CurWeekDay = day;
	}

	public override bool CheckPadRed()
	{
		var toggleOpen = this.ToggleOpenCheck("8");
		// All five checks run before the combined test, so every Red field is refreshed. Entries 0
		// to 4 of toggleOpen gate the tabs in the order listed below.
		this.CheckSingleChargeRed();
		this.CheckUpgradeInvestRed();
		this.CheckDailyChargeRed();
		this.CheckWeekInvestRed();
		this.CheckDailyTehuiRed();
		return (this.SingleChargeRed && toggleOpen[0]) || (this.UpgradeInvestRed && toggleOpen[1]) || (this.DailyChargeRed && toggleOpen[2]) || (this.WeekInvestRed && toggleOpen[3]) || (this.DailyTehuiRed && toggleOpen[4]);
	}

	public bool CheckSingleChargeRed()
	{
		// Calling GetSingleChargeData also refreshes LeftTime. The dot is lit as soon as any row
		// in the current bracket has a count of 1 or more.
		var list = GetSingleChargeData();
		foreach (var item in list)
		{
			if (this.SingleChargeReceiveTimeData[item.REQUIRE_VALUE.ToInt()] >= 1)
			{
				this.SingleChargeRed = true;
				return true;
			}
		}
		this.SingleChargeRed = false;
		return false;
	}

	public bool CheckUpgradeInvestRed()
	{
		for (int i = 0; i < LoadConfigManager.LevelInvestContainer.list.Count; i++)
		{
			var data = LoadConfigManager.LevelInvestContainer.list[i];
			// Only levels the player has reached count. Example: CurInvest 1000 and MULTI 150 give
			// 1000 * 1.5 = 1500, so a stored value below 1500 for that level lights the dot.
			if (PlayerManager.characterInfo.level >= data.LEVEL)
			{
				float multiple = data.MULTI / 100f;
				int potential = (int)(this.CurInvest * multiple);
				if (this.UpgradeInvestData.ContainsKey(data.LEVEL) && potential > this.UpgradeInvestData[data.LEVEL])
				{
					this.UpgradeInvestRed = true;
					return true;
				}
			}
		}
		this.UpgradeInvestRed = false;
		return false;
	}

	public bool CheckDailyChargeRed()
	{
		// Lit when today's paid diamonds reach the REQUIREMENT of reward row "100" and
		// HaveReceiveReward has not marked the reward received.
		var data = LoadConfigManager.CommonRewardContainer.dict["100"];
		if (PlayerManager.characterInfo.TodayPayDiamond >= data.REQUIREMENT && !this.DailyChargeHaveReceive)
		{
			this.DailyChargeRed = true;
			return true;
		}
		this.DailyChargeRed = false;
		return false;
	}

	public bool CheckWeekInvestRed()
	{
		// Only the entry for CurWeekDay is checked, and the dot is lit when that day is still
		// false; a CurWeekDay outside the keys never lights it.
		for (int i = 0; i < this.WeekInvestData.Count; i++)
		{
			if (i + 1 == this.CurWeekDay && !this.WeekInvestData[i + 1])
			{
				this.WeekInvestRed = true;
				return true;
			}
		}
		this.WeekInvestRed = false;
		return false;
	}

	public bool CheckDailyTehuiRed()
	{
		if (this.HaveReceiveDailyBox )
		{
			this.DailyTehuiRed = false;
		}
		else
		{
			this.DailyTehuiRed = true;
		}
		return this.DailyTehuiRed;
	}
	
	///充值
	public void Recharging(Rechargeinfo currInfo)
	{
		if(null != currInfo)
		{
			// Every key is distinct because Dictionary.Add throws on a repeat. The map is turned
			// into JSON and passed to the platform SDK connector, and a null info sends nothing.
			Dictionary<string,string> dic = new Dictionary<string, string>();
			dic.Add("roleID",PlayerManager.characterInfo.cid.ToString());
			dic.Add("itemID", currInfo.id.ToString());
			dic.Add("googleID",currInfo.gid.ToString());
			dic.Add("billTitle",currInfo.ReturnYB + SystemManager.database.GetLanguagePark("charge", "yb"));
			dic.Add("zoneID",SystemManager.sid.ToString());
			dic.Add("roleName", PlayerManager.characterInfo.name);
			dic.Add("roleLevel",PlayerManager.characterInfo.level.ToString());
			
			dic.Add("productId",currInfo.gid.ToString());
			dic.Add("productName", currInfo.ReturnYB + SystemManager.database.GetLanguagePark("charge", "yb"));
			dic.Add("productDesc",currInfo.ReturnYB + SystemManager.database.GetLanguagePark("charge", "yb"));
			dic.Add("price",currInfo.Price.ToString());
			dic.Add("vipLevel", PlayerManager.characterInfo.vip.ToString());
			
			dic.Add("coinNum",PlayerManager.characterInfo.yb.ToString());//游戏币余额
			dic.Add("buyNum","1");
			dic.Add("currency", SystemManager.database.GetLanguagePark("charge", "yb"));
			dic.Add("rate","10");
			dic.Add("extension",string.Empty);
			dic.Add("uid", SystemManager.Username);
			dic.Add("chargetype", currInfo.chargeType);

			string Info = UIUtility.ConvertToJSON(dic);
			PlatformSdkManager.Instance.Connector.ExchangeGoods(Info);
		}
	}

	///更新特惠宝箱的状态
	public void UpdateTehuiBoxState(int flag)
	{
		var list = flag.ToBinaryList();
		var l = new List<int>();
		// Pads the list with zeros to ten entries so that indices 6 to 9 are valid even for a
		// small flag.
		for (int i = 0; i < 10; i++)
		{
			if (i < list.Count)
			{
				l.Add(list[i]);
			}
			else
			{
				l.Add(0);
			}
		}
		// Entries 6, 7 and 8 set state keys 1, 3 and 6 to true when the entry is 0, and entry 9
		// equal to 1 marks the daily box received.
		this.DailyTehuiState[1] = l[6] == 0;
		this.DailyTehuiState[3] = l[7] == 0;
		this.DailyTehuiState[6] = l[8] == 0;
		this.HaveReceiveDailyBox = l[9] == 1;
	}
}

public class TimeData
{
	public int Day;
	public int Hour;
	public int Min;
	public int Sec;

	public TimeData(int seconds)
	{
		// Example: 90061 seconds gives 1 day, 1 hour, 1 minute and 1 second. A negative input
		// leaves negative fields, because C# % keeps the dividend's sign.
		this.Day = seconds / 86400;
		this.Hour = (seconds % 86400) / 3600;
		this.Min = ((seconds % 86400) % 3600) / 60;
		this.Sec = ((seconds % 86400) % 3600) % 60;
	}

	public void MinusSec()
	{
		// Stops at zero. Otherwise it lowers the lowest non-zero field and sets the lower fields
		// to their maximum, so 1 day 0:00:00 becomes 23:59:59. The last else clears any negative
		// state, such as Sec -1.
		if (this.Day == 0 && this.Hour == 0 && this.Min == 0 && this.Sec == 0)
		{
			return;
		}

		if (this.Sec > 0)
		{
			this.Sec--;
		}
		else if (this.Min > 0)
		{
			this.Sec = 59;
			this.Min--;
		}
		else if (this.Hour > 0)
		{
			this.Sec = 59;
			this.Min = 59;
			this.Hour--;
		}
		else if (this.Day > 0)
		{
			this.Sec = 59;
			this.Min = 59;
			this.Hour = 23;
			this.Day--;
		}
		else
		{
			this.Sec = 0;
			this.Min = 0;
			this.Hour = 0;
			this.Day = 0;
		}
	}

	public long ToSeconds()
	{
		return this.Day * 86400 + this.Hour * 3600 + this.Min * 60 + this.Sec;
	}

	public string ToFormatString(int digit)
	{
		// Builds the string from seconds upward and pads each field from 0 to 9 to two digits.
		// digit 1 gives SS, 2 gives MM:SS, 3 gives HH:MM:SS and any other value gives DD:HH:MM:SS,
		// so 1 day 2:03:45 becomes "01:02:03:45".
		string tmpStr = string.Empty;
		if (this.Sec == 0)
		{
			tmpStr = "00";
		}
		else if (this.Sec > 0 && this.Sec < 10)
		{
			tmpStr = "0" + this.Sec;
		}
		else
		{
			tmpStr = this.Sec.ToString();
		}

		if (digit == 1)
		{
			return tmpStr;
		}

		if (this.Min == 0)
		{
			tmpStr = "00:" + tmpStr;
		}
		else if (this.Min > 0 && this.Min < 10)
		{
			tmpStr = "0" + this.Min + ":" + tmpStr;
		}
		else
		{
			tmpStr = this.Min.ToString() + ":" + tmpStr;
		}

		if (digit == 2)
		{
			return tmpStr;
		}

		if (this.Hour == 0)
		{
			tmpStr = "00:" + tmpStr;
		}
		else if (this.Hour > 0 && this.Hour < 10)
		{
			tmpStr = "0" + this.Hour + ":" + tmpStr;
		}
		else
		{
			tmpStr = this.Hour.ToString() + ":" + tmpStr;
		}

		if (digit == 3)
		{
			return tmpStr;
		}

		if (this.Day == 0)
		{
			tmpStr = "00:" + tmpStr;
		}
		else if (this.Day > 0 && this.Day < 10)
		{
			tmpStr = "0" + this.Day + ":" + tmpStr;
		}
		else
		{
			tmpStr = this.Day.ToString() + ":" + tmpStr;
		}
		return tmpStr;
	}
}
