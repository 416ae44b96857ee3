/*
 * Holds the client-side boss lists and auction records, and works out how long a boss has until it
 * revives. InitBossData fills the boss lists from the scene-monster config, keyed by
 * BOSS_SHOW_TYPE. InitHistoryAuctionData turns a server message of past auctions into AuctionInfo
 * entries. GetBossReviveTime reads the server clock to return the seconds until a boss comes back.
 */
using com.game.data.bean;
using Com.Message;
using System;
using System.Collections.Generic;
using System.Linq;

public class Pad_BossData : PadData_base
{
    public List<T_base_scene_monster> WorldBoss;
    public List<T_base_scene_monster> PersonalBoss;
    public List<T_base_scene_monster> WildBoss;
    public List<T_base_scene_monster> LuckBoss;
    public List<T_base_scene_monster> DigongBoss;
    public Dictionary<int, TimeData> BossRefreshTime;
    public Dictionary<int, int> BossDeadTime;//Boss死亡时间
    public Dictionary<int, AuctionInfo> BossAuctionInfo;
    public List<AuctionInfo> BossAuctionInfoList;
    public List<AuctionInfo> HistoryAuctionBossInfoList;
    public int AuctionCount = 0;
    public bool IsSameMap = false;
    public int CurLuckBossID;

    public Pad_BossData()
    {
        this.WorldBoss = new List<T_base_scene_monster>();
        this.PersonalBoss = new List<T_base_scene_monster>();
        this.WildBoss = new List<T_base_scene_monster>();
        this.LuckBoss = new List<T_base_scene_monster>();
        this.DigongBoss = new List<T_base_scene_monster>();

        this.BossRefreshTime = new Dictionary<int, TimeData>();
        this.BossDeadTime = new Dictionary<int, int>();
        this.BossAuctionInfo = new Dictionary<int, AuctionInfo>();
        this.BossAuctionInfoList = new List<AuctionInfo>();
        this.HistoryAuctionBossInfoList = new List<AuctionInfo>();
    }

    #region 初始化数据
    /// <summary>
    /// Each call replaces the four lists with new filtered copies of the config list, so any
    /// entries added to them by hand are lost.
    /// </summary>
    public void InitBossData()
    {
        //世界BOSS 类型为1
        this.WorldBoss = LoadConfigManager.SceneMonsterContainer.list.Where(o => o.BOSS_SHOW_TYPE == 1).ToList();

        //个人BOSS 类型为2
        this.PersonalBoss = LoadConfigManager.SceneMonsterContainer.list.Where(o => o.BOSS_SHOW_TYPE == 2).ToList();

        //野外BOSS 类型为3
        this.WildBoss = LoadConfigManager.SceneMonsterContainer.list.Where(o => o.BOSS_SHOW_TYPE == 3).ToList();

        //地宫BOSS 类型为4
        this.DigongBoss = LoadConfigManager.SceneMonsterContainer.list.Where(o => o.BOSS_SHOW_TYPE == 4).ToList();
    }

    //历史拍卖数据
    public void InitHistoryAuctionData(obretix_wwS_AUCTION_GET_LAST15 msg)
    {
        // Clearing first makes each message replace the history instead of adding to it.
        this.HistoryAuctionBossInfoList.Clear();
        for (int i = 0; i < msg.Logs.Count; i++)
        {
            obretix_wwAuctionLogMessage HistoryData = msg.Logs[i];
            // Each log becomes a record with state 2, no killer name and a bid-player value of -1.
            // The buyer's name goes in as the top bidder, and Consigner fills the last slot,
            // BossID.
            AuctionInfo Data = new AuctionInfo(
                    HistoryData.AuctionID,
                    HistoryData.Items.ToList(),
                    string.Empty,
                    2,
                    HistoryData.Price,
                    HistoryData.PlayerName,
                    -1,
                    0,
                    0,
                    0,
                    HistoryData.Consigner);
            this.HistoryAuctionBossInfoList.Add(Data);
        }
    }
    #endregion

    #region other 
    /// <summary>
    /// Returns seconds, never below zero. Type 1 bosses follow a daily clock schedule; every other
    /// type revives a fixed interval after mondeadtime, which is in server seconds.
    /// </summary>
    public int GetBossReviveTime(T_base_scene_monster mon,int mondeadtime)
    {
        int refreshMinute = 0;
        DateTime nowDate = APP.Instance.timer.GetServerTime();
        if (mon.BOSS_SHOW_TYPE == 1)
        {
            int minsec = -1;
            // 25 is above any real hour, so the first entry always sets maxHour.
            int maxHour = 25;
            // REFRESH_TIME holds "hour,minute" pairs separated by ';'.
            string[] refreshTime = mon.REFRESH_TIME.Split(';');
            for (int k = 0; k < refreshTime.Length; k++)
            {
                string[] arr = refreshTime[k].Split(',');
                int arr_Hour = arr[0].ToInt();
                //刷新时间数组中 取最小的小时
                if (arr_Hour < maxHour) maxHour = arr_Hour;
                int arr_minute = arr[1].ToInt();
                // At 10:30:00 with "12,0;20,0", 12:00 gives 43200-37800=5400 and 20:00 gives
                // 34200, so 5400 is kept.
                int rftime = arr_Hour * 3600 + arr_minute * 60 - (nowDate.Hour * 3600 + nowDate.Minute * 60 + nowDate.Second);
                if (rftime < 0)
                {
                    // A time already passed today counts toward the same time tomorrow.
                    rftime += 86400;
                }
                // A negative minsec means nothing has been stored yet.
                if (rftime < minsec || minsec < 0)
                {
                    minsec = rftime;
                }
            }
            refreshMinute = minsec;

            //死亡超过一天 且当前小时不早于最早的刷新小时
            long serverTime = APP.Instance.timer.GetServerMilliseconds() / 1000;
            long deadTime = serverTime - mondeadtime;
            // The schedule only gives the next time slot. A boss dead for more than a day, once
            // the earliest hour has passed, is taken to be up already.
            if (deadTime > 86400 && nowDate.Hour >= maxHour)
            {
                refreshMinute = 0;
            }
        }
        else//刷新时间 = 死亡时间 + 复活间隔
        {
            long serverTime = APP.Instance.timer.GetServerMilliseconds() / 1000;
            // RELIVE_TIME is in milliseconds. With 600000 and a death 200 s ago, this gives
            // 600-200=400.
            refreshMinute = mon.RELIVE_TIME / 1000 - ((int)serverTime - mondeadtime);
        }
        // An overdue boss reads as 0, not as a negative wait.
        if (refreshMinute < 0)
            refreshMinute = 0;
        return refreshMinute;
    }
    #endregion
}

/// <summary>
/// One auction lot, used both for live bids and for history rows. Items is stored as passed, not
/// copied.
/// </summary>
public class AuctionInfo
{
    public int AuctionID;
    public List<obretix_wwAuctionItemMessage> Items;
    public string MonsterKiller;
    public int State;//0:拍卖中 1:拍卖成功 2:拍卖成交 3:流拍
    public int CurMostBid;
    public string MostBidPlayerName;
    public int MostBidPlayerCar;
    public int BidCountDown;
    public int MyBid;
    public int NextAuctionID;
    public int BossID = 0;

    public AuctionInfo(int _acID, List<obretix_wwAuctionItemMessage> _items, string _monkiller, int _state, int _mostbid, string _bidplayername, int _bidplayercar, int _countdown, int _mybid, int _nextaucid, int _bossid = 0)
    {
        this.AuctionID = _acID;
        this.Items = _items;
        this.MonsterKiller = _monkiller;
        this.State = _state;
        this.CurMostBid = _mostbid;
        this.MostBidPlayerName = _bidplayername;
        this.MostBidPlayerCar = _bidplayercar;
        this.BidCountDown = _countdown;
        this.MyBid = _mybid;
        this.NextAuctionID = _nextaucid;
        this.BossID = _bossid;
    }

    /// <summary>
    /// Logs through LogError, so the line shows up even where normal logs are filtered.
    /// </summary>
    public void DebugFormatString()
    {
        UnityEngine.Debug.LogError(string.Format("AuctionID:{0},Items:{1}," +
            "MonsterKiller:{2},State:{3},CurMostBid:{4},MostBidPlayerName:{5}," +
            "MostBidPlayerCar:{6},BidCountDown:{7},MyBid:{8}"
            , AuctionID, Items.Count,
            MonsterKiller, this.State, CurMostBid, MostBidPlayerName, MostBidPlayerCar, BidCountDown, MyBid));
    }

}
