using System.Collections.Generic;
using Com.Message;
using UnityEngine;

/// <summary>
/// Decides whether a follower may pick up a dropped item.
/// </summary>
public delegate bool OnPickupFilter(dropItem item);

/// <summary>
/// Items dropped on the map, by drop id. A drop lies where the monster it came from stands
/// (server units); picking one up asks the server, which answers with the fetched rewards.
/// </summary>
public class DropItemManager
{
    static DropItemManager _instance;

    public static DropItemManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new DropItemManager();
            }
            return _instance;
        }
    }

    public Dictionary<string, dropItem> DropItems = new Dictionary<string, dropItem>();

    public void AddDropItem(dropItem item)
    {
        BaseController from;
        Vector3 pos = Vector3.zero;
        if (PlayerManager.Instance.Recipients.TryGetValue(item.FighterID ?? string.Empty, out from) && from != null && from.CacheTrans != null)
        {
            pos = APP.GetRealGamePos(from.CacheTrans.position);
        }
        else if (PlayController.Instance != null && PlayController.Instance.CacheTrans != null)
        {
            pos = APP.GetRealGamePos(PlayController.Instance.CacheTrans.position);
        }
        item.x = pos.x;
        item.y = pos.z;
        item.pickFlag = 1;
        DropItems[item.DropID] = item;
    }

    public void RemoveDropItem(string dropId)
    {
        DropItems.Remove(dropId);
    }

    public void RemoveAllItem()
    {
        DropItems.Clear();
    }

    /// <summary>
    /// Asks the server for a drop once; it stays until the answer removes it.
    /// </summary>
    public void PickDropItem(string dropId, int itemId, int num)
    {
        dropItem item;
        if (!DropItems.TryGetValue(dropId, out item) || item.pickFlag != 1)
        {
            return;
        }
        item.pickFlag = 2;
        CServicesBattle.SendFetchKillMonsReward(dropId);
    }

    /// <summary>
    /// The server handed over the fetched drops: they leave the map.
    /// </summary>
    public void FectchKillMonsReward(obretix_wwS_FETCH_KILL_MONS_REWARD msg)
    {
        foreach (obretix_wwMonsterDropMsg drop in msg.DropInfo)
        {
            DropItems.Remove(drop.DropID);
        }
    }

    /// <summary>
    /// The nearest drop to the local player within range (world units) that is still to pick,
    /// passes filter, and with mineOnly set (1) belongs to the player.
    /// </summary>
    public dropItem GetNearDropItem(float range, OnPickupFilter filter, int mineOnly)
    {
        if (PlayController.Instance == null || PlayController.Instance.CacheTrans == null)
        {
            return null;
        }
        Vector3 me = PlayController.Instance.CacheTrans.position;
        dropItem best = null;
        float bestDis = range * range;
        foreach (dropItem item in DropItems.Values)
        {
            if (item.pickFlag != 1 || (mineOnly == 1 && item.IsMine != 1) || (filter != null && !filter(item)))
            {
                continue;
            }
            float dis = Util.Get2DSqrDistance(me, APP.GetGamePos(new Vector3(item.x, 0, item.y)));
            if (dis <= bestDis)
            {
                bestDis = dis;
                best = item;
            }
        }
        return best;
    }
}
