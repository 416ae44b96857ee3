/*
 * Holds the client-side state of the activity pad: the daily activity list, dungeon level groups,
 * the server-sent activity values and claimed boxes, and the pad's red-point flags. Config lists
 * are copied in by InitDAC and InitDungeonData, while SetAwardData takes the server state and
 * pushes box states to the open pad panel. GetCurrentDayActive must fill CurrentDayActive before
 * GetActiveList(1) can return anything. CheckPadRed reads the same fields to decide the red point,
 * and it loads the six box thresholds itself if they are still zero.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using XLua;

public class Pad_ActiveData : PadData_base
{
	#region 数据属性
	public List<com.game.data.bean.T_base_daily_activity> listDAC;
	public int ActiveValue;
	public int WeekActive;
	public Dictionary<int, Com.Message.obretix_wwIntIntMapMsg> ActiveItemData;
	public Dictionary<int, Com.Message.obretix_wwIntIntMapMsg> WeekProssData;
	public Dictionary<int, Com.Message.obretix_wwIntIntMapMsg> AwardStatus;
	public List<int> awardBox;
	public List<int> DayawardBox;
	/// <summary>
	/// The same 0/1/2 states apply to day2-day4, b500 and b1000; a value is never reset here, so it
	/// keeps its last state between updates.
	/// </summary>
	public int day1;//0未达成   1 达成可领取   2已领品
	public int day2;
	public int day3;
	public int day4;
	public int b500;
	public int b1000;

	/// <summary>
	/// Activity thresholds of the two weekly and four daily boxes. A box counts as claimed when its
	/// threshold value appears in awardBox or DayawardBox.
	/// </summary>
	public int WeekActiveBox1;
	public int WeekActiveBox2;
	public int DayActiveBox1;
	public int DayActiveBox2;
	public int DayActiveBox3;
	public int DayActiveBox4;
	public Dictionary<int, List<com.game.data.bean.T_base_dungeon>> DungeonData;
	public List<int> CurrentDayActive = new List<int>();
	#endregion

	/// <summary>
	/// Results of GetActivityBySubType, keyed by sub-type; only non-empty lists are stored.
	/// </summary>
	private Dictionary<int, List<com.game.data.bean.T_base_daily_activity>> CacheList;

	#region 红点属性
	public Dictionary<int, int> RedList;
	#endregion
	public Pad_ActiveData()
	{
		listDAC = new List<com.game.data.bean.T_base_daily_activity >();
		ActiveItemData = new Dictionary<int, Com.Message.obretix_wwIntIntMapMsg>();
		WeekProssData = new Dictionary<int, Com.Message.obretix_wwIntIntMapMsg>();
		AwardStatus = new Dictionary<int, Com.Message.obretix_wwIntIntMapMsg>();
		awardBox = new List<int>();
		DayawardBox = new List<int>();
		DungeonData = new Dictionary<int, List<com.game.data.bean.T_base_dungeon>>();
		CurrentDayActive = new List<int>();
		CacheList = new Dictionary<int, List<com.game.data.bean.T_base_daily_activity>>();
		RedList = new Dictionary<int,int>();
	}

	/// <summary>
	/// Rebuilds listDAC as a copy of the config list, then reads the six box thresholds from the
	/// CATEGORY 1 price rows with the PRICE keys shown. Each lookup needs at least one matching
	/// row; an empty match makes the [0] index throw.
	/// </summary>
	public void InitDAC()
	{
		listDAC = new List<com.game.data.bean.T_base_daily_activity>();
		foreach (var item in LoadConfigManager.DailyActivityContainer.list)
		{
			listDAC.Add(item);
		}
		var d1 = LoadConfigManager.CommonNumPriceContainer.list.Where(o => o.CATEGORY == 1 && o.PRICE == 45).ToList();
		var d2 = LoadConfigManager.CommonNumPriceContainer.list.Where(o => o.CATEGORY == 1 && o.PRICE == 46).ToList();
		var d3 = LoadConfigManager.CommonNumPriceContainer.list.Where(o => o.CATEGORY == 1 && o.PRICE == 77).ToList();
		var d4 = LoadConfigManager.CommonNumPriceContainer.list.Where(o => o.CATEGORY == 1 && o.PRICE == 78).ToList();
		var d5 = LoadConfigManager.CommonNumPriceContainer.list.Where(o => o.CATEGORY == 1 && o.PRICE == 79).ToList();
		var d6 = LoadConfigManager.CommonNumPriceContainer.list.Where(o => o.CATEGORY == 1 && o.PRICE == 80).ToList();
        
		WeekActiveBox1 = d1[0].NUM;
		WeekActiveBox2 = d2[0].NUM;
		DayActiveBox1 = d3[0].NUM;
		DayActiveBox2 = d4[0].NUM;
		DayActiveBox3 = d5[0].NUM;
		DayActiveBox4 = d6[0].NUM;
        
	}

	/// <summary>
	/// Groups dungeon rows by INDEX. DungeonData is never cleared, so a second call appends every
	/// row again.
	/// </summary>
	public void InitDungeonData()
	{
		for (int i = 0; i < LoadConfigManager.DungeonContainer.list.Count; i++)
		{
			var dungeon = LoadConfigManager.DungeonContainer.list[i];
			if (!DungeonData.ContainsKey(dungeon.INDEX))
			{
				DungeonData[dungeon.INDEX] = new List<com.game.data.bean.T_base_dungeon>();
			}
			DungeonData[dungeon.INDEX].Add(dungeon);
		}
	}
    
	/// <summary>
	/// Only the first row of each group supplies the MIN_LVL..MAX_LVL range, and bounds are
	/// inclusive. The first group in dictionary order that matches wins; 0 means no group covers
	/// the level.
	/// </summary>
	public int GetDungeonIndexFromLevel(int level)
	{
		foreach (var kvp in DungeonData)
		{
			if (kvp.Value.Count > 0)
			{
				int minLevel = kvp.Value[0].MIN_LVL;
				int maxLevel = kvp.Value[0].MAX_LVL;
				if (level >= minLevel && level <= maxLevel)
				{
					return kvp.Key;
				}
			}
		}
		return 0;
	}

	public void GetCurrentDayActive()
	{
		CurrentDayActive.Clear();
		DateTime CurrentDate = APP.Instance.timer.GetServerTime();
		// Maps DayOfWeek to a 1-7 scale starting at Sunday: Sunday gives 1, Monday 2, Saturday 7.
		int day = CurrentDate.DayOfWeek == 0 ? 1 : (int)CurrentDate.DayOfWeek + 1;
		foreach (var item in LoadConfigManager.DailyActivityContainer.dict.Values)
		{
			string days = item.DATE;
			// Plain substring search: with DATE "1,3,5" and day 3 (Tuesday) the activity is
			// included.
			if (days.IndexOf(day.ToString()) > -1)
			{
				CurrentDayActive.Add(item.ACTIVITY_ID);
			}
		}
	}

	/// <summary>
	/// Type 1 filters by CurrentDayActive, so GetCurrentDayActive has to run first. Types 2 and 3
	/// keep activities whose LEVEL is above the player's level. Any other type returns null.
	/// </summary>
	public List<com.game.data.bean.T_base_daily_activity> GetActiveList(int type)
	{
		if (listDAC == null || listDAC.Count == 0)
		{
			InitDAC();
		}
		switch (type)
		{
			case 1:
				return listDAC.Where(obj => CurrentDayActive.Contains(obj.ACTIVITY_ID)).ToList();
			case 2:
				return listDAC.Where(obj => obj.LEVEL > PlayerManager.characterInfo.level).ToList();
			case 3:
				return listDAC.Where(obj => obj.LEVEL > PlayerManager.characterInfo.level).ToList();
		}
		return null;
	}

	public List<com.game.data.bean.T_base_daily_activity> GetActivityBySubType(int type)
	{
		if (listDAC == null || listDAC.Count == 0)
		{
			InitDAC();
		}
		if (CacheList.ContainsKey(type))
		{
			return CacheList[type];
		}
		List<com.game.data.bean.T_base_daily_activity> tempList =new List<com.game.data.bean.T_base_daily_activity>();
		for (int i = 0; i < listDAC.Count; i++)
		{
			var temp = listDAC[i];
			// Each comma-separated entry of SUB_TYPE is compared as text with type, so SUB_TYPE
			// "2,5" matches type 5 and type 2.
			var subTypes = temp.SUB_TYPE.split(",");
			if (subTypes.Contains(type.ToString()))
			{
                tempList.Add(temp);
            }
		}
		// An empty result is not cached, so the scan repeats on each such call and null is
		// returned.
		if (tempList.Count > 0)
		{
			CacheList.Add(type,tempList);
		}

		if (CacheList.ContainsKey(type))
		{
			return CacheList[type];
		}
		return null;
	}

	public void SetAwardData(Dictionary<int, Com.Message.obretix_wwIntIntMapMsg> processD,
		Dictionary<int, Com.Message.obretix_wwIntIntMapMsg> processW, List<int> awardD,
		List<int> DayAwardD, int activeValue, int weekActive, Dictionary<int, Com.Message.obretix_wwIntIntMapMsg> awardStatus)
	{
		ActiveValue = activeValue;
		WeekActive = weekActive;
		ActiveItemData = processD;
		WeekProssData = processW;
		awardBox = awardD;
		DayawardBox = DayAwardD;
		AwardStatus = awardStatus;
		// Box states are worked out only while the pad panel is open; otherwise only the red point
		// is refreshed below.
		if (GUIManager._Pad_ActiveNew!=null)
		{
			//设置活动列表
			GUIManager._Pad_ActiveNew.SetActInfo();
			// The reached check runs before the claimed check, so claimed wins. Example:
			// WeekActive 1200 with awardD holding WeekActiveBox1 gives b500 = 2, while b1000 = 1
			// if 1200 reaches WeekActiveBox2 and it is unclaimed.
			if(WeekActive >= WeekActiveBox1)
			{
				b500 = 1;
			}
			if(WeekActive >= WeekActiveBox2)
			{
				b1000 = 1;
			}
			if (awardD.Contains(WeekActiveBox1)) 
				b500 = 2;
			if (awardD.Contains(WeekActiveBox2)) 
				b1000 = 2;

			if (ActiveValue >= DayActiveBox1)
				day1 = 1;
			if (ActiveValue >= DayActiveBox2)
				day2 = 1;
			if (ActiveValue >= DayActiveBox3)
				day3 = 1;
			if (ActiveValue >= DayActiveBox4)
				day4 = 1;
			if (DayawardBox.Contains(DayActiveBox1))
				day1 = 2;
			if (DayawardBox.Contains(DayActiveBox2))
				day2 = 2;
			if (DayawardBox.Contains(DayActiveBox3))
				day3 = 2;
			if (DayawardBox.Contains(DayActiveBox4))
				day4 = 2;
			GUIManager._Pad_ActiveNew.SetBoxStatus(b500, b1000);
			GUIManager._Pad_ActiveNew.SetDayBoxStatus(day1, day2, day3, day4);
		}
		// The red-point refresh goes to the pad if it is open, else to the main panel.
		if (GUIManager._Pad_ActiveNew != null)
		{
			GUIManager._Pad_ActiveNew.CheckRedPoint(10);
		}
		else
		{
			GUIManager.MainGUIPanel.CheckRedPoint(10);
		}
	}

	/// <summary>
	/// Repeats the weekly part of SetAwardData from the stored WeekActive and awardBox, with the
	/// same order so a claimed box ends at 2.
	/// </summary>
	public void SetBoxState()
	{
		if (GUIManager._Pad_ActiveNew != null)
		{
			if (WeekActive >= WeekActiveBox1)
			{
				b500 = 1;
			}
			if (WeekActive >= WeekActiveBox2)
			{
				b1000 = 1;
			}
			if (awardBox.Contains(WeekActiveBox1))
				b500 = 2;
			if (awardBox.Contains(WeekActiveBox2))
				b1000 = 2;
			GUIManager._Pad_ActiveNew.SetBoxStatus(b500, b1000);
		}
	}

	/// <summary>
	/// Daily counterpart of SetBoxState. Example: ActiveValue 60, DayActiveBox1 20 and 20 in
	/// DayawardBox give day1 = 2.
	/// </summary>
	public void SetDayBoxState()
	{
		if (GUIManager._Pad_ActiveNew != null)
		{
			if (ActiveValue >= DayActiveBox1)
				day1 = 1;
			if (ActiveValue >= DayActiveBox2)
				day2 = 1;
			if (ActiveValue >= DayActiveBox3)
				day3 = 1;
			if (ActiveValue >= DayActiveBox4)
				day4 = 1;
			if (DayawardBox.Contains(DayActiveBox1))
				day1 = 2;
			if (DayawardBox.Contains(DayActiveBox2))
				day2 = 2;
			if (DayawardBox.Contains(DayActiveBox3))
				day3 = 2;
			if (DayawardBox.Contains(DayActiveBox4))
				day4 = 2;
			GUIManager._Pad_ActiveNew.SetDayBoxStatus(day1, day2, day3, day4);
		}
	}

	/// <summary>
	/// Forwards the earned items and their counts to the pad for display; nothing happens while the
	/// pad is closed.
	/// </summary>
	public void GetBoxItem(int[] items, int[] num)
	{
		if (GUIManager._Pad_ActiveNew != null)
		{
			GUIManager._Pad_ActiveNew.ShowBoxEarned(items, num);
		}
	}

	/// <summary>
	/// With isNum the progress maps are searched (weekly or daily, by isWeek); otherwise
	/// AwardStatus is searched. A missing id gives null.
	/// </summary>
	public Com.Message.obretix_wwIntIntMapMsg GetAwardStatus(int id, bool isNum, bool isWeek)
	{
		Com.Message.obretix_wwIntIntMapMsg temp;
		if (isNum)
		{
			if (isWeek)
			{
				if (WeekProssData.TryGetValue(id, out temp))
				{
					return temp;
				}
			}
			else
			{
				if (ActiveItemData.TryGetValue(id, out temp))
				{
					return temp;
				}
			}

			return null;
		}
		else
		{
			if (AwardStatus.TryGetValue(id, out temp))
			{
				return temp;
			}
		}
		return null;
	}

	public string GetCalenderText(int id)
	{
		// Activities whose configured SUB_TYPE converts to more than 3 get no calendar text.
		if (LoadConfigManager.DailyActivityContainer.dict.ContainsKey(id.ToString())
		    && LoadConfigManager.DailyActivityContainer.dict[id.ToString()].SUB_TYPE.ToInt() > 3)
		{
			return "";
		}
		var  temp = LoadConfigManager.DailyActivityContainer.list.FirstOrDefault(obj => obj.ACTIVITY_ID == id);
		if (temp == null)
			return "";
		// Name, a blank line, then the start time zero-padded: hour 9 and minute 5 give "09:05".
		return temp.NAME + "\n\n" + temp.START_HOUR.ToString("d2") + ":" + temp.START_MIN.ToString("d2");
	}
    
	#region 红点方法
	/// <summary>
	/// 添加红点
	/// </summary>
	public void addRed(int step)
	{
		if (RedList.ContainsKey(step))
		{
			RedList[step] = 1;
		}
		else
		{
			RedList.Add(step, 1);
		}
	}
    
	/// <summary>
	/// 移除红点
	/// </summary>
	public void removeRed(int step)
	{
		// The key stays with value 0 rather than being removed, so RedList keeps every step ever
		// flagged.
		if (RedList.ContainsKey(step))
		{
			RedList[step] = 0;
		}
	}
    
	/// <summary>
	/// 检查系统红点
	/// </summary>
	/// <returns>是否有红点</returns>
	public override bool CheckPadRed()
	{
		bool hasRed = false;
		// Loads the thresholds lazily when any is still zero, using the same lookup as InitDAC, so
		// the red point works before the pad has been initialised.
		if (WeekActiveBox1 ==0||WeekActiveBox2 == 0||DayActiveBox1 == 0 ||DayActiveBox2 ==0||DayActiveBox3 ==0||DayActiveBox4 ==0)
		{
			var d1 = LoadConfigManager.CommonNumPriceContainer.list.Where(o => o.CATEGORY == 1 && o.PRICE == 45).ToList();
			var d2 = LoadConfigManager.CommonNumPriceContainer.list.Where(o => o.CATEGORY == 1 && o.PRICE == 46).ToList();
			var d3 = LoadConfigManager.CommonNumPriceContainer.list.Where(o => o.CATEGORY == 1 && o.PRICE == 77).ToList();
			var d4 = LoadConfigManager.CommonNumPriceContainer.list.Where(o => o.CATEGORY == 1 && o.PRICE == 78).ToList();
			var d5 = LoadConfigManager.CommonNumPriceContainer.list.Where(o => o.CATEGORY == 1 && o.PRICE == 79).ToList();
			var d6 = LoadConfigManager.CommonNumPriceContainer.list.Where(o => o.CATEGORY == 1 && o.PRICE == 80).ToList();
        
			WeekActiveBox1 = d1[0].NUM;
			WeekActiveBox2 = d2[0].NUM;
			DayActiveBox1 = d3[0].NUM;
			DayActiveBox2 = d4[0].NUM;
			DayActiveBox3 = d5[0].NUM;
			DayActiveBox4 = d6[0].NUM;
		}
		// Each group is checked only when all of its thresholds are non-zero. The first box that
		// is reached but unclaimed sets step 3 and returns true at once.
		if (WeekActiveBox1!=0&&WeekActiveBox2!=0)
		{
			if ((WeekActive >=WeekActiveBox1 && !awardBox.Contains(WeekActiveBox1) )||
			    (WeekActive >= WeekActiveBox2 && !awardBox.Contains(WeekActiveBox2)))
			{
				addRed(3);
				return true;
			}
		}

		if (DayActiveBox1!=0&&DayActiveBox2!=0&&DayActiveBox3!=0&&DayActiveBox4!=0)
		{
			if ((ActiveValue >= DayActiveBox1 &&!DayawardBox.Contains(DayActiveBox1))||
			    (ActiveValue >= DayActiveBox2  && !DayawardBox.Contains(DayActiveBox2)  )||
			    (ActiveValue >= DayActiveBox3  && !DayawardBox.Contains(DayActiveBox3)  )||
			    (ActiveValue >= DayActiveBox4  && !DayawardBox.Contains(DayActiveBox4)  ))
			{
				addRed(3);
				return true;
			}
		}

		// Any activity award in state 1 also raises the red point.
		foreach (var item in AwardStatus.Values)
		{
			if (item.Value == 1)//可领取
			{
				addRed(3);
				return true;
			}
		}

		// Reached only when nothing is claimable: step 3 is cleared and false is returned.
		removeRed(3);
		return hasRed;
	}
	#endregion
}
