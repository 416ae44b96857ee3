/*
 * Keeps the client's instance state: the instance config rows grouped by TYPE, the server's logs
 * and times per type, the instance last entered, and the tower data. Server replies arrive through
 * the On* handlers, which refresh this state and then the pad or main panel through GUIManager.
 * LoadSingleCopyData must have run before getInstanceByType, and OnReqInstanceData must have
 * created _copyTimes before OnBuyInsTimes runs. CheckPadRed and CheckMonsterGift read the static
 * GameDataManager.copymapData, not this instance.
 */
using Com.Message;
using com.game.data.bean;
using System;
using System.Collections.Generic;



    public class CopyMapData : PadData_base
    {

    /// <summary>
    /// Set by SetInstance together with _instance, so both always describe the same entered
    /// instance.
    /// </summary>
    public int CurrentInstanceID;

    private obretix_wwS_ENTER_INSTANCE _instance;

    /// <summary>
    /// Config rows keyed by their TYPE, in config-list order; null until LoadSingleCopyData first
    /// runs.
    /// </summary>
    public Dictionary<int, List<T_base_instance>> _CopyDict;

        /// <summary>
        /// Server log messages grouped by their Type; rebuilt from scratch on every
        /// OnReqInstanceData.
        /// </summary>
        public Dictionary<int, List<obretix_wwPlayerInstanceLogMsg>> _copyData;

        /// <summary>
        /// One times message per Type; a later message for the same Type replaces the earlier one.
        /// </summary>
        public Dictionary<int, obretix_wwPlayerInsTimesMsg> _copyTimes;

        /// <summary>
        /// Replaced with a new object on each OnReqJctData; null until the first one.
        /// </summary>
        public TowerInfos _towerInfo;

        /// <summary>
        /// True as soon as any monsterGift value equals 1; OnAwardResult sets claimed entries to 2,
        /// so those stop counting.
        /// </summary>
        public override bool CheckPadRed()
        {
            if (GameDataManager.copymapData._towerInfo != null && GameDataManager.copymapData._towerInfo.monsterGift != null)
            {
                foreach (int current in GameDataManager.copymapData._towerInfo.monsterGift.Values)
                {
                    if (current == 1)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Overwrites the entry for msg_.Type, refreshes the copy pad, and for type 30 also updates
        /// the main task, as OnReqInstanceData does.
        /// </summary>
        public void OnBuyInsTimes(obretix_wwPlayerInsTimesMsg msg_)
        {
            this._copyTimes[msg_.Type] = msg_;
            GUIManager.pad_CopyMap.SetCopyData();
            if (msg_.Type == 30)
            {
                PadDataManager._missionData.UpDateMainTask();
            }
        }

        /// <summary>
        /// Returns 0 both when the dictionary is not built and when the type is absent, so callers
        /// cannot tell these apart.
        /// </summary>
        public int GetTimesToType(int type)
        {
            if (this._copyTimes != null && this._copyTimes.ContainsKey(type))
            {
                return this._copyTimes[type].Times;
            }
            return 0;
        }

        /// <summary>
        /// Builds only once: later calls do nothing. If the container or its list is null, the
        /// dictionary stays empty but non-null, so it is not retried.
        /// </summary>
        public void LoadSingleCopyData()
        {
            if (this._CopyDict == null)
            {
                this._CopyDict = new Dictionary<int, List<T_base_instance>>();
                if (LoadConfigManager.InstanceContainer != null && LoadConfigManager.InstanceContainer.list != null)
                {
                    using (List<T_base_instance>.Enumerator enumerator = LoadConfigManager.InstanceContainer.list.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            T_base_instance current = enumerator.Current;
                            // The first row of a TYPE creates its list; later rows append, keeping
                            // config order.
                            if (!this._CopyDict.ContainsKey(current.TYPE))
                            {
                                List<T_base_instance> value = new List<T_base_instance>();
                                this._CopyDict[current.TYPE] = value;
                                this._CopyDict[current.TYPE].Add(current);
                            }
                            else
                            {
                                this._CopyDict[current.TYPE].Add(current);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks a random config row of the given TYPE whose level range contains a reference
        /// level: the team's average level when in a team, else the player's level. Example:
        /// teammates at 30, 41 and 50 sum to 121, and 121/3 gives 40, so a row with MIN_LEVEL 35
        /// and MAX_LEVEL 45 qualifies. Returns null if the type is unknown or no row fits.
        /// </summary>
        public T_base_instance getInstanceByType(int type)
        {
            if (!this._CopyDict.ContainsKey(type))
            {
                return null;
            }
            List<T_base_instance> list = new List<T_base_instance>();
            int num = 0;
            if (PadDataManager._teamData.SelfHasTeam)
            {
                for (int i = 0; i < PadDataManager._teamData.ListTeamdata.Count; i++)
                {
                    team_teammate team_teammate = PadDataManager._teamData.ListTeamdata[i];
                    num += (int)team_teammate.level;
                }
                // Integer division, so the average is truncated toward zero.
                num /= PadDataManager._teamData.ListTeamdata.Count;
            }
            else
            {
                num = (int)PlayerManager.characterInfo.level_;
            }
            for (int j = 0; j < this._CopyDict[type].Count; j++)
            {
                T_base_instance t_base_instance = this._CopyDict[type][j];
                // Both bounds are inclusive.
                if (t_base_instance.MIN_LEVEL <= num && num <= t_base_instance.MAX_LEVEL)
                {
                    list.Add(t_base_instance);
                }
            }
            if (list.Count == 0)
            {
                return null;
            }
            int index = 0;
            // The int overload of Range excludes its upper bound, so the index lies between 0 and
            // Count - 1.
            index = UnityEngine.Random.Range(0, list.Count);
            return list[index];
        }

        /// <summary>
        /// Ensures the config is grouped, then clears and refills both dictionaries from the
        /// message, so types missing from the message disappear.
        /// </summary>
        public void OnReqInstanceData(obretix_wwS_REQ_INSTANCE_DATA msg_)
        {
            this.LoadSingleCopyData();
            if (this._copyData == null)
            {
                this._copyData = new Dictionary<int, List<obretix_wwPlayerInstanceLogMsg>>();
            }
            if (this._copyTimes == null)
            {
                this._copyTimes = new Dictionary<int, obretix_wwPlayerInsTimesMsg>();
            }
            if (this._copyData.Count != 0)
            {
                this._copyData.Clear();
            }
            if (this._copyTimes.Count != 0)
            {
                this._copyTimes.Clear();
            }
            using (IEnumerator<obretix_wwPlayerInstanceLogMsg> enumerator = msg_.InsLogMsg.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    obretix_wwPlayerInstanceLogMsg current = enumerator.Current;
                    // Logs sharing a Type accumulate in message order.
                    if (!this._copyData.ContainsKey(current.Type))
                    {
                        List<obretix_wwPlayerInstanceLogMsg> value = new List<obretix_wwPlayerInstanceLogMsg>
                        {
                            current
                        };
                        this._copyData[current.Type] = value;
                    }
                    else
                    {
                        this._copyData[current.Type].Add(current);
                    }
                }
            }
            for (int i = 0; i < msg_.PitMsg.Count; i++)
            {
                obretix_wwPlayerInsTimesMsg obretix_wwPlayerInsTimesMsg = msg_.PitMsg[i];
                // If PitMsg repeats a Type, the later entry wins.
                if (this._copyTimes.ContainsKey(obretix_wwPlayerInsTimesMsg.Type))
                {
                    this._copyTimes[obretix_wwPlayerInsTimesMsg.Type] = obretix_wwPlayerInsTimesMsg;
                }
                else
                {
                    this._copyTimes.Add(obretix_wwPlayerInsTimesMsg.Type, obretix_wwPlayerInsTimesMsg);
                }
            }
            // The main task is updated whenever type 30 is present after the reload.
            if (this._copyTimes.ContainsKey(30))
            {
                PadDataManager._missionData.UpDateMainTask();
            }
        }

        /// <summary>
        /// getInstance returns the message stored here, or null before the first call.
        /// </summary>
        public void SetInstance(obretix_wwS_ENTER_INSTANCE ins)
        {
            this.CurrentInstanceID = ins.InstanceID;
            this._instance = ins;
        }

        public obretix_wwS_ENTER_INSTANCE getInstance()
        {
            return this._instance;
        }

        /// <summary>
        /// Red point 15 goes to the copy pad when it is shown, else to the main panel;
        /// OnAwardResult uses the same branch.
        /// </summary>
        public void OnReqJctData(obretix_wwS_REQ_JCT_DATA data)
        {
            this._towerInfo = new TowerInfos();
            this._towerInfo.InitData(data);
            if (GUIManager.pad_CopyMap.IsShow())
            {
                GUIManager.pad_CopyMap.CheckRedPoint(15);
            }
            else
            {
                GUIManager.MainGUIPanel.CheckRedPoint(15);
            }
        }

        /// <summary>
        /// Does nothing without tower data; otherwise it records the sweep state and asks for full
        /// data, whose reply reaches OnReqJctData and replaces _towerInfo.
        /// </summary>
        public void OnReqStopJct(obretix_wwS_STOP_JCT_SD msg)
        {
            if (this._towerInfo != null)
            {
                this._towerInfo.sweepState = msg.SdState;
                CServicesJct.SendReqJctData();
            }
        }

        /// <summary>
        /// Looks up the config by finishedId as a string key (12 becomes "12") and joins fixed text
        /// around its STEP and FLOOR; empty string if there is no tower data or no matching entry.
        /// </summary>
        public string GetHistory()
        {
            string result = string.Empty;
            if (this._towerInfo != null && LoadConfigManager.JctContainer.dict.ContainsKey(this._towerInfo.finishedId.ToString()))
            {
                T_base_jct t_base_jct = LoadConfigManager.JctContainer.dict[this._towerInfo.finishedId.ToString()];
                result = string.Concat(new object[]
                {
                    "第",
                    t_base_jct.STEP,
                    "重",
                    t_base_jct.FLOOR,
                    "层"
                });
            }
            return result;
        }

        /// <summary>
        /// Only IsSucc 1 with Type 1 marks the gift of data.JctID as 2, so the red-point checks no
        /// longer count it; the red-point refresh below runs in every case.
        /// </summary>
        public void OnAwardResult(obretix_wwS_GET_HOLD_REWARD data)
        {
            if (data.IsSucc == 1 && data.Type == 1)
            {
                GUIManager.pad_CopyMap.GundamPanel.awardPanel.PlaySucc();
                if (this._towerInfo.monsterGift.ContainsKey(data.JctID))
                {
                    this._towerInfo.monsterGift[data.JctID] = 2;
                }
                else
                {
                    this._towerInfo.monsterGift.Add(data.JctID, 2);
                }
                // Each tower template re-evaluates its buttons against the updated gift states.
                for (int i = 0; i < GUIManager.pad_CopyMap.GundamPanel.ttList.Count; i++)
                {
                    TowerTemplate towerTemplate = GUIManager.pad_CopyMap.GundamPanel.ttList[i];
                    towerTemplate.CheckBtn();
                }
            }
            if (GUIManager.pad_CopyMap.IsShow())
            {
                GUIManager.pad_CopyMap.CheckRedPoint(15);
            }
            else
            {
                GUIManager.MainGUIPanel.CheckRedPoint(15);
            }
        }

        /// <summary>
        /// Same test as CheckPadRed, but it also passes the result to GundamPanel.CheckGift; false
        /// when tower data or gifts are missing.
        /// </summary>
        public bool CheckMonsterGift()
        {
            if (GameDataManager.copymapData._towerInfo != null && GameDataManager.copymapData._towerInfo.monsterGift != null)
            {
                foreach (int current in GameDataManager.copymapData._towerInfo.monsterGift.Values)
                {
                    if (current == 1)
                    {
                        GUIManager.pad_CopyMap.GundamPanel.CheckGift(true);
                        return true;
                    }
                }
            }
            GUIManager.pad_CopyMap.GundamPanel.CheckGift(false);
            return false;
        }
    }
