/*
 * Decodes an obretix_wwS_TRADE_MARKET_SELL reply. action reads none of its fields; it makes
 * PadDataManager._playerShopData rebuild its data through initShopItemData.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
	public class STradeMarketSellHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_TRADE_MARKET_SELL _msg;
		
		public STradeMarketSellHandler()
		{
		}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream stream = new CodedInputStream(data);
			_msg = new obretix_wwS_TRADE_MARKET_SELL();
			_msg.MergeFrom(stream);
		}
		
		public string getMessageString()
		{
			if (_msg == null)
			{
				return string.Empty;
			}
			return _msg.ToString();
		}
		
		//处理逻辑
		public void action()
		{
			PadDataManager._playerShopData.initShopItemData();
		}
	}
}
