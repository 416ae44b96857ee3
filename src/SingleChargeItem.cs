/*
 * Displays one single-charge row. SetInfo fills the amount, the count label, the button state and
 * the reward icons from a config row and from the counts held in the rebate hall data. The receive
 * button sends a claim for the row's REWARD_ID. Both methods look the counts up by the row's
 * REQUIRE_VALUE as an integer.
 */
using System;
using UnityEngine;
using com.game.data.bean;

public class SingleChargeItem : MonoBehaviour
{
	public UILabel Diamond;
	public UIGrid RewardGrid;
	public UILabel Num;
	public GameObject TempBagItem;
	public UIButton FunBtn;

	public T_base_open_activity activity;

	public void OnClickReceiveBtn()
	{
		int diamond = this.activity.REQUIRE_VALUE.ToInt();
		int times = -1;
		// Nothing is sent when the amount has no entry or its count is zero or less.
		if (PadDataManager._rebatehallData.SingleChargeReceiveTimeData.TryGetValue(diamond, out times))
		{
			if (times > 0)
			{
				CservicesRebateHall.SendRebateHallSinglePayReceive(activity.REWARD_ID);
			}
		}
	}

	public void SetInfo(T_base_open_activity data, int num)
	{
		this.activity = data;
		this.Diamond.text = data.REQUIRE_VALUE;
		this.Num.text = num + "次";

		int diamond = this.activity.REQUIRE_VALUE.ToInt();
		int times = -1;
		// More than one claim shows the count label, and exactly one keeps the button enabled
		// without the label. Zero or less greys the button and shrinks its collider to zero so
		// clicks miss. With no entry, the button keeps its previous state.
		if (PadDataManager._rebatehallData.SingleChargeReceiveTimeData.TryGetValue(diamond, out times))
		{
			if (times > 1)
			{
				this.Num.gameObject.SetActive(true);
				this.FunBtn.SetDefault();
				this.FunBtn.GetComponent<BoxCollider>().size = new Vector3(106, 48, 0);
			}
			else if (times == 1)
			{
				this.FunBtn.SetDefault();
				this.FunBtn.GetComponent<BoxCollider>().size = new Vector3(106, 48, 0);
				this.Num.gameObject.SetActive(false);
			}
			else
			{
				this.FunBtn.SetGray();
				this.FunBtn.GetComponent<BoxCollider>().size = new Vector3(0, 0, 1);
				this.Num.gameObject.SetActive(false);
			}
		}

		string[] rewardInfo = data.REWARD_INFO.Split(';');
		// Grid slots are reused: only missing slots are created and none are destroyed. Slots past
		// the entry count, or for empty entries such as after a trailing ';', are hidden before
		// Reposition.
		int rewardLength = rewardInfo.Length - this.RewardGrid.transform.childCount;
		if (rewardLength > 0)
		{
			for (int i = 0; i < rewardLength; i++)
			{
				var go = GameObject.Instantiate(this.TempBagItem) as GameObject;
				go.transform.SetParent(this.RewardGrid.transform, false);
			}
		}

		for (int i = 0; i < this.RewardGrid.transform.childCount; i++)
		{
			var child = this.RewardGrid.transform.GetChild(i);
			if (i < rewardInfo.Length)
			{
				if (!string.IsNullOrEmpty(rewardInfo[i]))
				{
					child.gameObject.SetActive(true);
					string[] info = rewardInfo[i].Split(',');
					var bagItem = ClanData.GetBagItem(info);
					GuiBagItem item = child.GetComponent<GuiBagItem>();
					item.SetValue(bagItem, false);
					item.SetItemNum(bagItem.Num, 0);
				}
				else
				{
					child.gameObject.SetActive(false);
				}
			}
			else
			{
				child.gameObject.SetActive(false);
			}
		}
		this.RewardGrid.Reposition();
	}
}
