/*
 * Builds auction request messages and passes each one to NetworkManager.ClientHandle.Send. Every
 * static method creates a fresh message, copies its arguments into it and returns nothing, so the
 * caller gets no result back from these calls.
 */
using Com.Message;

internal class CServicesAuction {
	/// <summary>
	/// 获取拍卖物品信息
	/// </summary>
	/// <param name="acID">AuctionID</param>
	public static void SendGetAuction(int acID) {
		Com.Message.obretix_wwC_GET_AUCTION msg = new Com.Message.obretix_wwC_GET_AUCTION();
		msg.AuctionID = acID;
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 拍卖出价
	/// </summary>
	/// <param name="acID">AuctionID</param>
	public static void SendBidAuction(int acID, int price) {
		Com.Message.obretix_wwC_AUCTION_BID msg = new Com.Message.obretix_wwC_AUCTION_BID();
		msg.AuctionID = acID;
		// Price is sent as given; no check against a current bid or a minimum is made here.
		msg.Price = price;
		NetworkManager.ClientHandle.Send(msg);
	}

	/// <summary>
	/// 最近15次出价信息
	/// </summary>
	public static void SendGetAuctionLast15() {
		Com.Message.obretix_wwC_AUCTION_GET_LAST15 msg = new Com.Message.obretix_wwC_AUCTION_GET_LAST15();
		NetworkManager.ClientHandle.Send(msg);
	}
}
