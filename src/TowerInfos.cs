/*
 * Holds tower state taken from one S_REQ_JCT_DATA message. InitData copies the scalar fields,
 * refills the lists and monsterGift, and finds the config row whose JCT_ID matches id.
 */
using Com.Message;
using System.Collections.Generic;

public class TowerInfos
	{
		public int step;

		public int floor;

		public int index;

		public int id;

		public int finishedId;

		public List<int> time;

		public List<string> names;

		public int cardNum;

		public Dictionary<int, int> monsterGift;

		public int stepGift;

		public int sweepState;

		public com.game.data.bean.T_base_jct curConfig;

		/// <summary>
		/// Reusable: existing lists and the dictionary are cleared and refilled, not replaced.
		/// monsterGift.Add throws if HoldMonsterReward repeats a Key.
		/// </summary>
		public void InitData(obretix_wwS_REQ_JCT_DATA data)
		{
			this.id = data.JctID;
			this.finishedId = data.FinishJctID;
			this.cardNum = data.SdNum;
			this.stepGift = data.IsHoldReward;
			if (this.time == null)
			{
				this.time = new List<int>(data.UseTime);
			}
			else
			{
				this.time.Clear();
				this.time.AddRange(data.UseTime);
			}
			if (this.names == null)
			{
				this.names = new List<string>(data.FirstName);
			}
			else
			{
				this.names.Clear();
				this.names.AddRange(data.FirstName);
			}
			if (this.monsterGift == null)
			{
				this.monsterGift = new Dictionary<int, int>();
			}
			this.monsterGift.Clear();
			for (int i = 0; i < data.HoldMonsterReward.Count; i++)
			{
				obretix_wwIntIntMapMsg obretix_wwIntIntMapMsg = data.HoldMonsterReward[i];
				this.monsterGift.Add(obretix_wwIntIntMapMsg.Key, obretix_wwIntIntMapMsg.Value);
			}
			// With id 0, the index, floor and step become 0, 0 and 1, and curConfig keeps its old
			// value. If no row matches, all four keep their old values.
			if (this.id != 0)
			{
				for (int j = 0; j < LoadConfigManager.JctContainer.list.Count; j++)
				{
					com.game.data.bean.T_base_jct t_base_jct = LoadConfigManager.JctContainer.list[j];
					if (t_base_jct.JCT_ID == this.id)
					{
						this.curConfig = t_base_jct;
						this.floor = t_base_jct.FLOOR;
						this.step = t_base_jct.STEP;
						// Position of the row in JctContainer.list, not its id.
						this.index = j;
						break;
					}
				}
			}
			else
			{
				this.index = 0;
				this.floor = 0;
				this.step = 1;
			}
			this.sweepState = data.SdState;
		}
	}
