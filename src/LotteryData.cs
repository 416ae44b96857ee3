/*
 * Caches client-side lucky-treasury data: the display config for each type, the storage item list,
 * and two log lists. Server replies reach the result methods. Full-data and tidy replies replace
 * the storage list, while a lottery draw appends to it. Every storage change re-runs SetIdDic so
 * storageIdDic maps item IDs to a storage ID. Config lists are built on first request and kept for
 * the life of the object.
 */
using com.game.data.bean;
using System.Collections.Generic;
using UnityEngine;

public class LotteryData
{
    //仓库存储上限
    public const int MAXSTORAGENUM = 240;
    //存储道具id本仓库id对应关系，方便探索后飘字显示
    public Dictionary<int, int> storageIdDic;
    //配置
    private List<T_base_lucky_treasury_show> type1Config;
    private List<T_base_lucky_treasury_show> type2Config;

    //仓库数据
    public List<Com.Message.obretix_wwLuckyTreasuryStorageMsg> storageData;
    //日志数据
    public List<Com.Message.obretix_wwLuckyTreasuryLogMsg> allServerLog;
    public List<Com.Message.obretix_wwLuckyTreasuryLogMsg> selfLog;

    public LotteryData()
    {
        storageIdDic = new Dictionary<int, int>();
        storageData = new List<Com.Message.obretix_wwLuckyTreasuryStorageMsg>();
        allServerLog = new List<Com.Message.obretix_wwLuckyTreasuryLogMsg>();
        selfLog = new List<Com.Message.obretix_wwLuckyTreasuryLogMsg>();
    }

    /// <summary>
    /// Returns the cached list for type 1 or 2, building it on the first call; any other type
    /// returns null. A type with no matching rows yields an empty list, which is cached and not
    /// rebuilt.
    /// </summary>
    public List<T_base_lucky_treasury_show> GetLuckyConfig(int type)
    {
        switch (type)
        {
            case 1:
                if (type1Config == null)
                {
                    type1Config = SetConfig(1);
                }
                return type1Config;
            case 2:
                if (type2Config == null)
                {
                    type2Config = SetConfig(2);
                }
                return type2Config;
        }
        return null;
    }

    /// <summary>
    /// Scans every row of the lucky treasury show table and keeps those whose TYPE matches, in the
    /// table's enumeration order.
    /// </summary>
    private List<T_base_lucky_treasury_show> SetConfig(int type)
    {
        List<T_base_lucky_treasury_show> tempList = new List<T_base_lucky_treasury_show>();
        foreach (T_base_lucky_treasury_show val in LoadConfigManager.LuckyTreasuryShowContainer.dict.Values)
        {
            if (val.TYPE == type)
            {
                tempList.Add(val);
            }
        }
        return tempList;
    }

    //设置道具ID仓库ID
    private void SetIdDic()
    {
        for (int i = 0; i < storageData.Count; i++)
        {
            if (!storageIdDic.ContainsKey(storageData[i].ItemID))
            {
                storageIdDic.Add(storageData[i].ItemID, storageData[i].StorageID);
            }
        }
    }
    #region 对外接口
    //仓库个数
    public int StorageCount { get { return storageData.Count; } }

    //获得仓库信息
    public void StorageDataResult(Com.Message.obretix_wwS_GET_TREASURY_STORAGE_DATA msg)
    {
        // Clearing both collections before refilling makes this reply a full replacement of
        // storage.
        storageData.Clear();
        storageIdDic.Clear();
        storageData.AddRange(msg.StorageMsg);
        SetIdDic();

        if (msg.StorageMsg.Count > 0)
            Debug.Log("总个数--" + msg.StorageMsg.Count + "--item ID-" + msg.StorageMsg[0].ItemID + "--num-" + msg.StorageMsg[0].Num + "---index-" + msg.StorageMsg[0].ItemIndex);
    }
    //获得日志
    public void StorageLogResult(Com.Message.obretix_wwS_GET_LUCKY_TREASURY_LOG msg)
    {
        allServerLog.Clear();
        allServerLog.AddRange(msg.LogMsg1);
        selfLog.Clear();
        selfLog.AddRange(msg.LogMsg2);
    }
    //探索返回
    public void LotteryResult(Com.Message.obretix_wwS_LUCKY_TREASURY_LOTTERY msg)
    {
        // A draw appends its new log entries to the player's own log and its new storage entries
        // to storage without clearing, so item IDs already mapped keep their earlier storage ID.
        if (msg.LogMsg.Count > 0)
        {
            Debug.Log("探索的日志个数--" + msg.LogMsg.Count + "---name-" + msg.LogMsg[0].PlayerName + "---id--" + msg.LogMsg[0].ItemID);
            selfLog.AddRange(msg.LogMsg);
        }
        if (msg.StorageMsg.Count > 0)
        {
            Debug.Log("探索的仓库个数--" + msg.StorageMsg.Count + "---id-" + msg.StorageMsg[0].ItemID + "---num--" + msg.StorageMsg[0].Num);
            storageData.AddRange(msg.StorageMsg);
            SetIdDic();
        }
    }

    //整理仓库
    public void TidyStorageResult(Com.Message.obretix_wwS_TIDY_LT_STORAGE msg)
    {
        storageData.Clear();
        storageIdDic.Clear();
        storageData.AddRange(msg.StorageMsg);
        SetIdDic();

        if (msg.StorageMsg.Count > 0)
            Debug.Log("总个数--" + msg.StorageMsg.Count + "--item ID-" + msg.StorageMsg[0].ItemID + "--num-" + msg.StorageMsg[0].Num + "---index-" + msg.StorageMsg[0].ItemIndex);
    }

    //领取仓库道具
    public void GetStorageItemResult(Com.Message.obretix_wwS_RECEIVE_LT_STORAGE_ITEM msg)
    {
        // A storage ID of 0 clears all storage. Otherwise only the first entry with that storage
        // ID is removed, and the map is topped up with any unmapped item IDs.
        if (msg.StorageID == 0)
        {
            storageData.Clear();
            storageIdDic.Clear();
        }
        else
        {
            for (int i = 0; i < storageData.Count; i++)
            {
                if (storageData[i].StorageID == msg.StorageID)
                {
                    storageData.RemoveAt(i);
                    break;
                }
            }
            SetIdDic();
        }
    }
    #endregion
}
