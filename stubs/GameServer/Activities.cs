// Stand-in for the game's server: the welfare hall (sign-in, gifts, codes), activity points, the lucky treasury (draws, logs, storage), the discount packs and the instance entries of a player.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Com.Message;
using com.game.data.bean;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// S_ACT_CODE_USE's result for a code taken; any other value refuses it.
        /// </summary>
        private const int CodeTaken = 1;
        private const int CodeRefused = 0;

        /// <summary>
        /// S_EXCEPTION_MSG codes (t_base_error_code): a seven-day box before its day, one taken
        /// already, a week investment day not come or taken, an offline reward claimed again, a
        /// treasure hunt exchange beyond the points.
        /// </summary>
        private const int BoxDayNotReached = 4416;
        private const int BoxTaken = 4417;
        private const int InvestDayNotReached = 9005;
        private const int OfflineTaken = 9801;
        private const int PointsShort = 11402;

        /// <summary>
        /// What the welfare and activity requests change: signed days and taken day rewards of
        /// the month as bits (day d is bit d-1), gifts taken by reward id, codes left to use,
        /// claimed activity-point chests, the lucky treasury's storage and logs.
        /// </summary>
        private class ActivityState
        {
            public int signDays;
            public int signRewards;
            public List<int> onlineRewards = new List<int>();
            public List<int> levelRewards = new List<int>();
            public List<int> downAppRewards = new List<int>();
            public List<int> discountPackages = new List<int>();
            public List<string> giftCodes = new List<string>();
            public List<int> pointChests = new List<int>();
            public List<int> dayPointChests = new List<int>();
            public List<obretix_wwIntIntMapMsg> boxStates = new List<obretix_wwIntIntMapMsg>();
            /// <summary>
            /// Runs today of each t_base_active row, and the days this week its REQUIREMENT was
            /// reached (key ACTIVE_ID).
            /// </summary>
            public List<obretix_wwIntIntMapMsg> activeRuns = new List<obretix_wwIntIntMapMsg>();
            public List<obretix_wwIntIntMapMsg> activeWeeks = new List<obretix_wwIntIntMapMsg>();
            /// <summary>
            /// The day's and the week's activity points (belongings' activeInfo at first).
            /// </summary>
            public obretix_wwS_ACTIVE_INFO points;
            public List<int> treasuryPool = new List<int>();
            public int treasuryDraws;
            public List<obretix_wwLuckyTreasuryStorageMsg> treasuryStorage = new List<obretix_wwLuckyTreasuryStorageMsg>();
            public List<obretix_wwLuckyTreasuryLogMsg> treasuryLog = new List<obretix_wwLuckyTreasuryLogMsg>();
            public int nextStorageId = 1;
            public List<obretix_wwPlayerInsTimesMsg> instanceTimes = new List<obretix_wwPlayerInsTimesMsg>();
            /// <summary>
            /// The tower floor to climb next and the highest one cleared (belongings jctFinished).
            /// </summary>
            public int jctId = 1;
            public int jctFinished;
            /// <summary>
            /// The cleared floors whose gift (C_GET_HOLD_REWARD) was taken.
            /// </summary>
            public List<int> jctGifts = new List<int>();
            public List<InstanceDef> instances = new List<InstanceDef>();
            /// <summary>
            /// The open-world map a player leaving an instance goes back to.
            /// </summary>
            public int worldMapId;
            /// <summary>
            /// The seven-day goals: progress as (target, current) and whether the reward was taken.
            /// </summary>
            public List<obretix_wwsevenAimMsg> sevenDayAims = new List<obretix_wwsevenAimMsg>();
            /// <summary>
            /// Daily activities missed, whose resources the welfare hall gets back.
            /// </summary>
            public int missedActivities;
            /// <summary>
            /// Minutes offline not yet claimed (player.json offlineMinutes; the login's SumExitTime).
            /// </summary>
            public int offlineMinutes;
        }

        /// <summary>
        /// An instance the player can enter: its kind (whose entries it uses) and monster waves.
        /// </summary>
        private class InstanceDef
        {
            public int instanceID { get; set; }
            public int type { get; set; }
            public int maxSeq { get; set; }
        }

        /// <summary>
        /// Seconds a tower floor gives to clear it.
        /// </summary>
        private const int JctSeconds = 300;

        /// <summary>
        /// The experience instance's map (t_base_map 8, SEnterMap.ExperienceCopyMapId).
        /// </summary>
        private const int ExperienceMap = 8;

        private static int Bit(int day)
        {
            return 1 << (day - 1);
        }

        /// <summary>
        /// Signs today in; a day before today not yet signed can be made up.
        /// </summary>
        private static void Sign(ActivityState a, int day)
        {
            if (day >= 1 && day <= DateTime.Now.Day)
            {
                a.signDays |= Bit(day);
            }
        }

        private static int UseCode(ActivityState a, string code)
        {
            return a.giftCodes.Remove(code) ? CodeTaken : CodeRefused;
        }

        /// <summary>
        /// Each draw takes the next item of the pool into the storage and both logs.
        /// </summary>
        private static void Draw(ActivityState a, int times, obretix_wwS_LUCKY_TREASURY_LOTTERY reply)
        {
            for (int i = 0; i < times && a.treasuryPool.Count > 0; i++)
            {
                int itemId = a.treasuryPool[a.treasuryDraws++ % a.treasuryPool.Count];
                obretix_wwLuckyTreasuryStorageMsg item = new obretix_wwLuckyTreasuryStorageMsg { ItemID = itemId, StorageID = a.nextStorageId++, Num = 1, ItemIndex = a.treasuryStorage.Count };
                obretix_wwLuckyTreasuryLogMsg log = new obretix_wwLuckyTreasuryLogMsg { ItemID = itemId };
                a.treasuryStorage.Add(item);
                a.treasuryLog.Add(log);
                reply.StorageMsg.Add(item);
                reply.LogMsg.Add(log);
            }
        }

        /// <summary>
        /// Stacks the storage's entries of one item into one, in draw order, and numbers them again.
        /// </summary>
        private static void TidyStorage(ActivityState a, obretix_wwS_TIDY_LT_STORAGE reply)
        {
            List<obretix_wwLuckyTreasuryStorageMsg> tidy = new List<obretix_wwLuckyTreasuryStorageMsg>();
            foreach (obretix_wwLuckyTreasuryStorageMsg item in a.treasuryStorage)
            {
                obretix_wwLuckyTreasuryStorageMsg same = tidy.Find(t => t.ItemID == item.ItemID);
                if (same != null)
                {
                    same.Num += item.Num;
                }
                else
                {
                    tidy.Add(new obretix_wwLuckyTreasuryStorageMsg { ItemID = item.ItemID, StorageID = item.StorageID, Num = item.Num, ItemIndex = tidy.Count });
                }
            }
            a.treasuryStorage = tidy;
            reply.StorageMsg.AddRange(tidy);
        }

        private void AddTreasuryRequests()
        {
            // C_RECEIVE_LT_STORAGE_ITEM: the storage entry (storage id 0: every entry) goes into the
            // bag, each as a new bag entry; the bag is synced before the storage reply.
            _requests[NetworkManager.MessageIds["obretix_wwC_RECEIVE_LT_STORAGE_ITEM"]] = (client, data) =>
            {
                int storageId = obretix_wwC_RECEIVE_LT_STORAGE_ITEM.Parser.ParseFrom(data).StorageID;
                PlayerState state = State(client.role.PlayerID);
                obretix_wwS_SYN_PLAYER_BACKPACK sync = new obretix_wwS_SYN_PLAYER_BACKPACK();
                foreach (obretix_wwLuckyTreasuryStorageMsg item in state.activities.treasuryStorage.Where(i => storageId == 0 || i.StorageID == storageId).ToList())
                {
                    state.activities.treasuryStorage.Remove(item);
                    int slot = 0;
                    while (state.bag.Any(i => i.ItemIndex == slot))
                    {
                        slot++;
                    }
                    obretix_wwPlayerBackpackMsg entry = new obretix_wwPlayerBackpackMsg { PlayerBackpackID = state.bag.Concat(state.equipment).Max(i => i.PlayerBackpackID) + 1, PlayerID = state.playerId, ItemID = item.ItemID, ItemIndex = slot, Num = item.Num, IsBinding = 1 };
                    state.bag.Add(entry);
                    sync.BackPackList.Add(entry);
                }
                Send(client, sync);
                Send(client, new obretix_wwS_RECEIVE_LT_STORAGE_ITEM { StorageID = storageId });
            };
        }

        /// <summary>
        /// C_WELFARE_HALL_OFFLINE_GETBACK: while offline minutes are unclaimed, player.json's
        /// offlineDrop (item id, count) goes into the bag and the reply lists it; the minutes go to
        /// 0. With none left it is refused.
        /// </summary>
        private void AddOfflineRequests()
        {
            // An activity point chest claimed for the first time gives its common reward (the
            // t_base_common_num_price row of category 1 whose NUM is the chest's points names it).
            Route<obretix_wwC_ACTIVE_RECEIVE>((client, data) =>
            {
                obretix_wwC_ACTIVE_RECEIVE request = obretix_wwC_ACTIVE_RECEIVE.Parser.ParseFrom(data);
                ActivityState a = State(client.role.PlayerID).activities;
                bool taken = (request.HoldType == 1 ? a.pointChests : a.dayPointChests).Contains(request.Num);
                Answer(client, typeof(obretix_wwC_ACTIVE_RECEIVE), typeof(obretix_wwS_ACTIVE_RECEIVE), data);
                Tables();
                T_base_common_num_price chest = LoadConfigManager.CommonNumPriceContainer.list.Find(r => r.CATEGORY == 1 && r.NUM == request.Num);
                if (!taken && chest != null)
                {
                    GiveReward(client, State(client.role.PlayerID), LoadConfigManager.CommonRewardContainer.dict[chest.PRICE.ToString()].REWARD);
                }
            });
            On<obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK>((client, state, request) =>
            {
                if (state.activities.offlineMinutes <= 0)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = OfflineTaken });
                    return;
                }
                GiveExp(client, state, OfflineExp(state));
                state.activities.offlineMinutes = 0;
                AddToBag(client, state, _data.offlineDrop[0], _data.offlineDrop[1]);
                obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK reply = new obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK();
                reply.Items.Add(new obretix_wwOfflineDropItemMsg { ItemID = _data.offlineDrop[0], Num = _data.offlineDrop[1] });
                Send(client, reply);
            });
        }

        /// <summary>
        /// Claims a points chest once; the reply carries the chest and its hold type.
        /// </summary>
        private static void ClaimPoints(ActivityState a, obretix_wwC_ACTIVE_RECEIVE request, obretix_wwS_ACTIVE_RECEIVE reply)
        {
            List<int> claimed = request.HoldType == 1 ? a.pointChests : a.dayPointChests;
            if (!claimed.Contains(request.Num))
            {
                claimed.Add(request.Num);
            }
            reply.Type = request.HoldType;
        }

        /// <summary>
        /// A Daily Active box made claimable (1) by its row's runs is claimed (2) and gives the
        /// row's ITEM_INFO; any other box stays as it is.
        /// </summary>
        private static void OpenBox(PlayerState state, int activeId, obretix_wwS_ACTIVE_REWARDBOX reply)
        {
            obretix_wwIntIntMapMsg box = Entry(state.activities.boxStates, activeId);
            if (box.Value == 1)
            {
                box.Value = 2;
                GiveReward(state.client, state, LoadConfigManager.ActiveContainer.list.Find(r => r.ACTIVE_ID == activeId).ITEM_INFO);
            }
            reply.RewardState = box;
        }

        /// <summary>
        /// A run of each t_base_active row whose LINK is the given link adds the row's points of a
        /// run (ACTIVE/REQUIREMENT, as dailyItem shows them) to the day's and the week's; the run
        /// that reaches the row's REQUIREMENT counts a day of the week and makes its box claimable.
        /// </summary>
        private static void CountRun(ActivityState a, string link)
        {
            Tables();
            foreach (T_base_active row in LoadConfigManager.ActiveContainer.list.Where(r => LoadConfigManager.LinkContainer.Dic.ContainsKey(r.LINK) && LoadConfigManager.LinkContainer.Dic[r.LINK].LINK == link))
            {
                a.points.Active += row.ACTIVE / row.REQUIREMENT;
                a.points.WeekActive += row.ACTIVE / row.REQUIREMENT;
                if (++Entry(a.activeRuns, row.ACTIVE_ID).Value == row.REQUIREMENT)
                {
                    Entry(a.activeWeeks, row.ACTIVE_ID).Value++;
                    Entry(a.boxStates, row.ACTIVE_ID).Value = 1;
                }
            }
        }

        /// <summary>
        /// The list's entry of the key, added (value 0) when missing.
        /// </summary>
        private static obretix_wwIntIntMapMsg Entry(List<obretix_wwIntIntMapMsg> list, int key)
        {
            obretix_wwIntIntMapMsg entry = list.Find(e => e.Key == key);
            if (entry == null)
            {
                entry = new obretix_wwIntIntMapMsg { Key = key };
                list.Add(entry);
            }
            return entry;
        }

        /// <summary>
        /// A bought entry adds one to the day's entries of that instance kind.
        /// </summary>
        private static void BuyInstanceTimes(ActivityState a, int type, obretix_wwS_BUY_INS_TIMES reply)
        {
            obretix_wwPlayerInsTimesMsg times = a.instanceTimes.Find(t => t.Type == type);
            if (times != null)
            {
                times.Times++;
                times.BuyTimes++;
                reply.PitMsg = times;
            }
        }

        /// <summary>
        /// A sweep clears the cleared floors again: their DROP_INFO goes into the bag, as winning
        /// them does, and the reply lists it.
        /// </summary>
        private static void SweepJct(PlayerState state, obretix_wwS_SD_JCT reply)
        {
            Tables();
            reply.JctID = state.activities.jctFinished;
            foreach (T_base_jct floor in LoadConfigManager.JctContainer.list.Where(f => f.JCT_ID <= state.activities.jctFinished))
            {
                GiveReward(state.client, state, floor.DROP_INFO);
                reply.ItemList.AddRange(floor.DROP_INFO.Split(';').Select(e => e.Split(',')).Where(f => f.Length > 2).Select(f => new obretix_wwPlayerBackpackMsg { ItemID = int.Parse(f[1]), Num = int.Parse(f[2]) }));
            }
        }

        private static void EnterJct(ActivityState a, obretix_wwS_ENTER_JCT reply)
        {
            reply.JctID = a.jctId;
            reply.EndTime = (int)(Now() / 1000) + JctSeconds;
        }

        /// <summary>
        /// Entering uses one of the day's entries of the instance's kind; with none left, or for an
        /// unknown instance, the reply names no instance (0).
        /// </summary>
        private static void EnterInstance(ActivityState a, int instanceId, obretix_wwS_ENTER_INSTANCE reply)
        {
            InstanceDef def = a.instances.Find(i => i.instanceID == instanceId);
            obretix_wwPlayerInsTimesMsg times = EntriesOf(a, instanceId);
            if (times == null || times.Times <= 0)
            {
                reply.InstanceID = 0;
                return;
            }
            times.Times--;
            reply.MaxSeq = def.maxSeq;
            reply.MonsSeq = 0;
            reply.StartTime = (int)(Now() / 1000);
        }

        /// <summary>
        /// The day's entries of the instance's kind; null for an unknown instance.
        /// </summary>
        private static obretix_wwPlayerInsTimesMsg EntriesOf(ActivityState a, int instanceId)
        {
            InstanceDef def = a.instances.Find(i => i.instanceID == instanceId);
            return def == null ? null : a.instanceTimes.Find(t => t.Type == def.type);
        }

        /// <summary>
        /// A daily event entered now ends this many milliseconds later; its first stage lasts a
        /// minute.
        /// </summary>
        private const long EventMillis = 10 * 60 * 1000;
        private const long StageMillis = 60 * 1000;

        private static long EventEnd()
        {
            return Now() + EventMillis;
        }

        /// <summary>
        /// A goal's reward is taken once, when its current progress has reached the target.
        /// </summary>
        private static int TakeSevenDayReward(ActivityState a, int aimId)
        {
            obretix_wwsevenAimMsg aim = a.sevenDayAims.Find(m => m.AimId == aimId);
            if (aim == null || aim.AwardState != 0 || aim.TrackInfo.Count < 2 || aim.TrackInfo[aim.TrackInfo.Count - 1] < aim.TrackInfo[aim.TrackInfo.Count - 2])
            {
                return 0;
            }
            aim.AwardState = 1;
            return 1;
        }

        /// <summary>
        /// t_base_sevendayaim TYPE of a goal on the role's level.
        /// </summary>
        private const int LevelAim = 3;

        /// <summary>
        /// A level goal's progress is (target, current) as the client reads it: the last field of
        /// its row's REQUIRE_VALUE and the role's level.
        /// </summary>
        private static void SevenDayProgress(ActivityState a, int level)
        {
            Tables();
            foreach (obretix_wwsevenAimMsg aim in a.sevenDayAims)
            {
                T_base_sevendayaim row = LoadConfigManager.SevenDayAimContainer.dict[aim.AimId.ToString()];
                if (row.TYPE == LevelAim)
                {
                    aim.TrackInfo.Clear();
                    aim.TrackInfo.Add(int.Parse(row.REQUIRE_VALUE.Split(',').Last()));
                    aim.TrackInfo.Add(level);
                }
            }
        }

        /// <summary>
        /// belongings.json's seven-day goals (trackInfo is a list the reply class only adds to).
        /// </summary>
        private static List<obretix_wwsevenAimMsg> SevenDayAims(JsonElement root)
        {
            List<obretix_wwsevenAimMsg> aims = new List<obretix_wwsevenAimMsg>();
            foreach (JsonElement entry in root.GetProperty("sevenDayAims").EnumerateArray())
            {
                obretix_wwsevenAimMsg aim = new obretix_wwsevenAimMsg { AimId = entry.GetProperty("aimId").GetInt32(), AwardState = entry.GetProperty("awardState").GetInt32() };
                aim.TrackInfo.AddRange(entry.GetProperty("trackInfo").EnumerateArray().Select(v => v.GetInt32()));
                aims.Add(aim);
            }
            return aims;
        }

        private static void AddOnce(List<int> list, int id)
        {
            if (!list.Contains(id))
            {
                list.Add(id);
            }
        }
    }
}
