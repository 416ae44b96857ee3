/*
 * Holds activity progress received from the server: progress and weekly progress keyed by Key,
 * reward states, claimed numbers, and the daily and weekly totals. Each handler updates this
 * state, then pushes all of it to PadDataManager._activeData.SetAwardData. The reward list is
 * built lazily from the common reward config.
 */
using com.game.data.bean;
using Com.Message;
using System;
using System.Collections.Generic;

public class DMissionData
{
	private List<ActiveAward> activeAward;

	public Dictionary<int, obretix_wwIntIntMapMsg> processData;

	public Dictionary<int, obretix_wwIntIntMapMsg> weekprossList;

	public List<int> awardData;

	public List<int> DayawardData;

	public Dictionary<int, obretix_wwIntIntMapMsg> awardStatus;

	private int CurrentActive;

	private int WeekActive;

	/// <summary>
	/// Built on first read; later reads reuse the same list.
	/// </summary>
	public List<ActiveAward> ActiveRewardConfig
	{
		get
		{
			if (this.activeAward == null)
			{
				this.SetActiveConfig();
			}
			return this.activeAward;
		}
	}

	public DMissionData()
	{
		this.processData = new Dictionary<int, obretix_wwIntIntMapMsg>();
		this.weekprossList = new Dictionary<int, obretix_wwIntIntMapMsg>();
		this.awardData = new List<int>();
		this.DayawardData = new List<int>();
		this.awardStatus = new Dictionary<int, obretix_wwIntIntMapMsg>();
	}

	private void SetActiveConfig()
	{
		this.activeAward = new List<ActiveAward>();
		// Keeps only rows with REWARD_TYPE 10, in the dictionary's enumeration order.
		foreach (T_base_common_reward t_base_common_reward in LoadConfigManager.CommonRewardContainer.dict.Values)
		{
			if (t_base_common_reward.REWARD_TYPE == 10)
			{
				ActiveAward activeAward = new ActiveAward();
				activeAward.requireMent = t_base_common_reward.REQUIREMENT;
				string[] reward = t_base_common_reward.REWARD.split(",");
				activeAward.item = ClanData.GetBagItem(reward);
				this.activeAward.Add(activeAward);
			}
		}
	}

	/// <summary>
	/// Full replacement of all state; Dictionary.Add throws if a list repeats a Key.
	/// </summary>
	public void ActiveInfoResult(obretix_wwS_ACTIVE_INFO msg)
	{
		this.processData.Clear();
		this.awardData.Clear();
		this.DayawardData.Clear();
		this.weekprossList.Clear();
		this.awardStatus.Clear();
		for (int i = 0; i < msg.ProcessList.Count; i++)
		{
			this.processData.Add(msg.ProcessList[i].Key, msg.ProcessList[i]);
		}
		for (int j = 0; j < msg.WeekprossList.Count; j++)
		{
			this.weekprossList.Add(msg.WeekprossList[j].Key, msg.WeekprossList[j]);
		}
		for (int k = 0; k < msg.RewardState.Count; k++)
		{
			this.awardStatus.Add(msg.RewardState[k].Key, msg.RewardState[k]);
		}
		this.awardData.AddRange(msg.NumList);
		this.DayawardData.AddRange(msg.DayNumList);
		this.CurrentActive = msg.Active;
		this.WeekActive = msg.WeekActive;
		PadDataManager._activeData.SetAwardData(this.processData, this.weekprossList, this.awardData, this.DayawardData, msg.Active, msg.WeekActive, this.awardStatus);
	}

	/// <summary>
	/// Inserts or replaces one reward state, then resends using the totals cached by the last
	/// ActiveInfoResult, which are 0 before the first one.
	/// </summary>
	public void ActiveBoxResult(obretix_wwS_ACTIVE_REWARDBOX msg)
	{
		if (this.awardStatus.ContainsKey(msg.RewardState.Key))
		{
			this.awardStatus[msg.RewardState.Key] = msg.RewardState;
		}
		else
		{
			this.awardStatus.Add(msg.RewardState.Key, msg.RewardState);
		}
		PadDataManager._activeData.SetAwardData(this.processData, this.weekprossList, this.awardData, this.DayawardData, this.CurrentActive, this.WeekActive, this.awardStatus);
	}

	/// <summary>
	/// Type 1 appends to awardData and any other type to DayawardData, without checking for
	/// duplicates.
	/// </summary>
	public void ActiveAwardResult(obretix_wwS_ACTIVE_RECEIVE msg)
	{
		if (msg.Type == 1)
		{
			this.awardData.Add(msg.Num);
		}
		else
		{
			this.DayawardData.Add(msg.Num);
		}
		PadDataManager._activeData.SetAwardData(this.processData, this.weekprossList, this.awardData, this.DayawardData, this.CurrentActive, this.WeekActive, this.awardStatus);
	}

	/// <summary>
	/// Always false.
	/// </summary>
	public bool isAllComplete
	{
		get
		{
			return false;
		}
	}
}
