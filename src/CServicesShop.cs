/*
 * Sends shop requests for the exchange and buy logs and for buying and exchanging items. Each
 * static method builds one message, copies its arguments into it and sends it through
 * NetworkManager.ClientHandle, without keeping state or reading a reply.
 */
using Com.Message;
using System;

public class CServicesShop
{
    // 获取兑换记录
    public static void SendShopGetExchangeLog()
    {
        var message = new obretix_wwC_SHOP_GET_EXCHANGE_LOG();
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// 兑换操作
    /// </summary>
    /// <param name="num"></param>
    /// <param name="shopID"></param>
    public static void SendShopGuildExchange(int num, int shopID)
    {
        var message = new obretix_wwC_SHOP_GUILD_EXCHANGE();
        message.Num = num;
        message.ShopID = shopID;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendShopBuyLog()
    {
        var message = new obretix_wwC_SHOP_BUY_LOG();
        NetworkManager.ClientHandle.Send(message);
    }

    /// <summary>
    /// moneyType_ goes into the message's Type field, and id_ and num_ are not range-checked, so
    /// zero or negative counts are sent as given.
    /// </summary>
    public static void SendShopBuy(int id_, int num_, int moneyType_)
    {
        var message = new obretix_wwC_SHOP_BUY();
        message.ShopID = id_;
        message.Num = num_;
        message.Type = moneyType_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendShopExchange(int shopID_, int num_)
    {
        var message = new obretix_wwC_SHOP_EXCHANGE();
        message.ShopID = shopID_;
        message.Num = num_;
        NetworkManager.ClientHandle.Send(message);
    }
}
