/*
 * Serves the points exchange mall: it builds per-type item lists from the exchange shop config and
 * caches them, and it keeps a map from shop item ID to how many times that item has been bought. A
 * full exchange log from the server replaces the whole map, while a personal or guild exchange
 * reply updates one entry. Each of these replies then asks the mall panel to redraw its tiles, and
 * the panel reads counts back through GetItemNum.
 */
using UnityEngine;
using XLua;
using System.Collections.Generic;
using Com.Message;

[Hotfix]
public class IntegralMallData
{
    /// <summary>
    /// One cache each for types 1, 2 and 3 of Getmalltiles; each stays null until that type is
    /// first requested.
    /// </summary>
    private List<com.game.data.bean.T_base_exchange_shop> others;
    private List<com.game.data.bean.T_base_exchange_shop> clans;
    private List<com.game.data.bean.T_base_exchange_shop> wins;

    //Dictionary<商品ID,购买次数>
    private Dictionary<int, int> buyLogs;

    /// <summary>
    /// The first call for a type scans every config row and keeps those whose TYPE equals typeid;
    /// later calls return that same list without scanning again. Any type other than 1, 2 or 3
    /// returns null.
    /// </summary>
    public List<com.game.data.bean.T_base_exchange_shop> Getmalltiles(int typeid)
    {
        switch (typeid)
        {
            case 1:
                if (this.others == null)
                {
                    this.others = new List<com.game.data.bean.T_base_exchange_shop>();
                    for (int i = 0; i < LoadConfigManager.ExchangeShopContainer.list.Count; i++)
                    {
                        var temp = LoadConfigManager.ExchangeShopContainer.list[i];
                        if (temp.TYPE == typeid)
                        {
                            others.Add(temp);
                        }
                    }
                }
                return others;
            case 2:
                if (this.clans == null)
                {
                    this.clans = new List<com.game.data.bean.T_base_exchange_shop>();
                    for (int i = 0; i < LoadConfigManager.ExchangeShopContainer.list.Count; i++)
                    {
                        var temp = LoadConfigManager.ExchangeShopContainer.list[i];
                        if (temp.TYPE == typeid)
                        {
                            clans.Add(temp);
                        }
                    }
                }
                return clans;
            case 3:
                if (this.wins == null)
                {
                    this.wins = new List<com.game.data.bean.T_base_exchange_shop>();
                    for (int i = 0; i < LoadConfigManager.ExchangeShopContainer.list.Count; i++)
                    {
                        var temp = LoadConfigManager.ExchangeShopContainer.list[i];
                        if (temp.TYPE == typeid)
                        {
                            wins.Add(temp);
                        }
                    }
                }
                return wins;
        }
        return null;
    }

    /// <summary>
    /// 这是限制兑换了多少
    /// </summary>
    /// <param name="shopid"></param>
    /// <param name="limit">兑换次数</param>
    public int GetItemNum(int shopid,int limit=0)
    {
        // Returns the logged count minus limit, so a count of 3 with limit 5 gives -2. An item
        // with no entry, or no log at all, gives 0 whatever limit is.
        if (this.buyLogs != null && this.buyLogs.ContainsKey(shopid))
        { 
            return this.buyLogs[shopid]-limit;
        }
        else
        {
            return 0;
        }
    }

    //获取购买记录
    public void RetureExchangeLog(obretix_wwS_SHOP_GET_EXCHANGE_LOG msg)
    {
        if (this.buyLogs == null)
        {
            this.buyLogs = new Dictionary<int, int>();
        }
        // Clearing before refilling makes the message the complete record: any item missing from
        // it reads as 0 afterwards.
        buyLogs.Clear();
        for (int i = 0; i < msg.LogMsg.Count; i++)
        {
            this.buyLogs.Add(msg.LogMsg[i].Key,msg.LogMsg[i].Value);
        }
        // Redraws so the tiles show the counts just loaded.
        GUIManager.PadIntegralMall.UpdateTile();
    }

    /// <summary>
    /// 个人兑换
    /// </summary>
    public void ExChangeResult(obretix_wwS_SHOP_EXCHANGE msg)
    {
        // NewNum replaces the stored count rather than being added to it. Before a full log has
        // created the map, this reply only triggers a redraw and no count is kept.
        if (this.buyLogs != null)
        {
            if (buyLogs.ContainsKey(msg.ShopID))
            {
                this.buyLogs[msg.ShopID] = msg.NewNum;
            }
            else
            {
                this.buyLogs.Add(msg.ShopID, msg.NewNum);
            }
        }
 
        if (GUIManager.PadIntegralMall != null)
        {
            GUIManager.PadIntegralMall.UpdateTile();
        }
    }

    /// <summary>
    /// 公会兑换
    /// </summary>
    /// <param name="msg"></param>
    public void ExChangeResult(obretix_wwS_SHOP_GUILD_EXCHANGE msg)
    { 
        // Unlike the personal path, this records the result even if no full log has been received
        // yet, and it does not check that the mall panel exists.
        if (this.buyLogs == null)
        {
            this.buyLogs = new Dictionary<int, int>();
        }
        if (this.buyLogs.ContainsKey(msg.ShopID))
        {
            this.buyLogs[msg.ShopID] = msg.NewNum;
        }
        else
        {
            this.buyLogs.Add(msg.ShopID, msg.NewNum);
        }
        GUIManager.PadIntegralMall.UpdateTile();
    }
}
