/*
 * Sends trade-market and black-market requests. Most methods fill one protobuf message from their
 * arguments and send it through NetworkManager.ClientHandle.Send. SendTradeMarketNotice instead
 * posts a sale notice to chat with a clickable purchase link. The methods share no state, so
 * listing, selling, buying and withdrawing can be requested in any order.
 */
using Google.Protobuf;
using Com.Message;
using com.game.data.bean;

/// <summary>
/// 与服务器交互  交易市场 模块
/// </summary>
public class CservicesTradeMarket
{
    #region 交易市场
    /// <summary>
    /// Omitted filters fall back to their defaults. Level is the only filter sent as a string,
    /// defaulting to "0", while camp and gender default to 2 and subtype to 100.
    /// </summary>
    public static void SendTradeMarketList(int baseTradeID_, string level_ = "0", int quality_ = 0, int camp_ = 2, int isFilter = 0, int career = 0, int gender = 2, int subtype = 100)
    {
        obretix_wwC_TRADE_MARKET_LIST msg = new obretix_wwC_TRADE_MARKET_LIST();
        msg.BaseTradeID = baseTradeID_;
        msg.Level = level_;
        msg.Quality = quality_;
        msg.Camp = camp_;
        msg.IsFilter = isFilter;
        msg.Career = career;
        msg.Gender = gender;
        msg.SubType = subtype;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendSynTradeMarketDiamond()
    {
        obretix_wwC_TRADE_MARKET_RECEIVE_DIAMOND msg = new obretix_wwC_TRADE_MARKET_RECEIVE_DIAMOND();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendTradeMarketPlayerList()
    {
        obretix_wwC_TRADE_MARKET_PLAYER_LIST msg = new obretix_wwC_TRADE_MARKET_PLAYER_LIST();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendTradeMarketNotice(BagItem item_, int num_, int prise_, int tradeId_)
    {
        // Builds the item link text through UIUtility.Show_item, passing an empty string and zero
        // as the extra arguments.
        string itemlink = UIUtility.Show_item(item_,string.Empty,0);
        // The url tag joins num, price, trade id and item id with underscores after buymarket_.
        // For example, 5 items at 300 on trade 42 of item 1001 give buymarket_5_300_42_1001, and
        // the visible text reuses num and price.
        string saleinfo = string.Format("出售{0},数量:{1},总价:{2},[url=buymarket_{1}_{2}_{3}_{4}][u]我要购买[/u][/url]",itemlink,num_,prise_,tradeId_,item_.ItemId);
        // Goes out through the chat panel with the arguments 1, the text, 1 and false, not as a
        // trade-market protocol message.
        GUIManager.chattingroomPanel.SendChatMessage(1, saleinfo,1,false);
    }

    public static void SendTradeMarketGetBack(int tradeId_)
    {
        obretix_wwC_TRADE_MARKET_GET_BACK msg = new obretix_wwC_TRADE_MARKET_GET_BACK();
        msg.TradeID = tradeId_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendTradeMarketLog()
    {
        obretix_wwC_TRADE_MARKET_LOG msg = new obretix_wwC_TRADE_MARKET_LOG();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendTradeMarketSell(int diamond_,int rewardType_,int playerBackpackID_,int num_)
    {
        obretix_wwC_TRADE_MARKET_SELL msg = new obretix_wwC_TRADE_MARKET_SELL();
        msg.Diamond = diamond_;
        msg.RewardType = rewardType_;
        msg.PlayerBackpackID = playerBackpackID_;
        msg.Num = num_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendTradeMarketSellAgain(int tradeID_)
    {
        obretix_wwC_TRADE_MARKET_SELL_AGAIN msg = new obretix_wwC_TRADE_MARKET_SELL_AGAIN();
        msg.TradeID = tradeID_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendTradeMarketBuy(int tradeID_, int num = 0)
    {
        obretix_wwC_TRADE_MARKET_BUY msg = new obretix_wwC_TRADE_MARKET_BUY();
        msg.TradeID = tradeID_;
        NetworkManager.ClientHandle.Send(msg);
    }
    #endregion


    #region  黑市
    /// <summary>
    /// 打开黑市 需要查询黑市的玩家名称来构建相应黑市
    /// </summary>
    /// <param name="ShopName"></param>
    public static void SendTradeMarketOpen(string ShopName)
    {
        obretix_wwC_TRADE_MARKET_OPEN msg = new obretix_wwC_TRADE_MARKET_OPEN();
        msg.Name = ShopName;
        NetworkManager.ClientHandle.Send(msg);
    }


    public static void SendBuyMarketGrid()
    {
        obretix_wwC_TRADE_MARKET_BUYGRID msg = new obretix_wwC_TRADE_MARKET_BUYGRID();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendSearchItem(int itemID)
    {
        obretix_wwC_TRADE_MARKET_SEARCH msg = new obretix_wwC_TRADE_MARKET_SEARCH();

        msg.ItemID = itemID;
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// 获取物品的上架价格 时间
    /// </summary>
    /// <param name="itemID"></param>
    public static void SendGetItemShowPrice(int itemID)
    {
        // Unlike the other requests, this message type has no obretix_ww prefix.
        C_TRADE_MARKET_GET_ITEMPRICE msg = new C_TRADE_MARKET_GET_ITEMPRICE();
        msg.ItemID = itemID;
       NetworkManager.ClientHandle.Send(msg);
    }


    #endregion


}
