/*
 * Decodes the shop purchase log reply and copies each entry's remaining purchase count into the
 * player's can-buy data. The LogMsg list goes into bndsell and the diamond shop list goes into
 * sell, keyed by entry key. After that, the shop item display is refreshed if the shop pad is
 * showing.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	internal class SShopBuyLogHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_SHOP_BUY_LOG _msg;

		public SShopBuyLogHandler ()
		{
		}

		#region IMessageHandler implementation

		public void buildMessage(byte[] data, int messageId)
        {
			CodedInputStream input = new CodedInputStream(data);

			_msg = new obretix_wwS_SHOP_BUY_LOG();

			_msg.MergeFrom(input);

		}

		public string getMessageString()
		{
			if(_msg == null)
				return string.Empty;
			
			return _msg.ToString();
		}

		/// <summary>
		/// S_SHOP_BUY_LOG消息主要回复第一次打开商城界面的消息，每个内容都是对应商城里面的HashMap<Integer,Integer>，根据type进行区分。
		/// </summary>
		public void action()
		{
			//商品限购数量更新
			if((_msg.LogMsg != null && _msg.LogMsg.Count > 0) || (_msg.DiamandShopMsg != null && _msg.DiamandShopMsg.Count > 0))
			{
				//更新当前数组
				if(GameDataManager.playerFunData._itemCanBuyData == null)
				{
					// The can-buy data and its two dictionaries are created lazily, so the first
					// reply works even if nothing has been built yet.
					GameDataManager.playerFunData._itemCanBuyData = new item_can_buy();
				}
				// Each dictionary is checked separately, so one being present does not skip
				// creating the other.
				if(GameDataManager.playerFunData._itemCanBuyData.bndsell == null)
				{
					GameDataManager.playerFunData._itemCanBuyData.bndsell = new System.Collections.Generic.Dictionary<int, sell>();
				}
				if(GameDataManager.playerFunData._itemCanBuyData.sell == null)
				{
					GameDataManager.playerFunData._itemCanBuyData.sell = new System.Collections.Generic.Dictionary<int, sell>();
				}
				// LogMsg entries fill bndsell. Nothing is cleared first, so keys missing from this
				// reply keep their old counts.
				foreach(obretix_wwIntIntMapMsg v in _msg.LogMsg)
				{
					// For example, key 1001 with value 3 becomes a sell entry with tpid 1001 and
					// left_cnt 3; both values are cast from int to uint.
					sell tmp = new sell(){tpid = (uint)v.Key, left_cnt = (uint)v.Value};
					// The indexer overwrites an existing key, so a duplicate key in the list
					// leaves the last value.
					GameDataManager.playerFunData._itemCanBuyData.bndsell[v.Key] = tmp;				
				}
				//goldshop-钻石商店
				foreach(obretix_wwIntIntMapMsg v in _msg.DiamandShopMsg)
				{
					// The diamond shop list uses the same key and value mapping as LogMsg.
					sell tmp = new sell(){tpid = (uint)v.Key, left_cnt = (uint)v.Value};
					// These entries go into sell, not bndsell, which keeps the two shops' counts
					// apart.
					GameDataManager.playerFunData._itemCanBuyData.sell[v.Key] = tmp;				
				}
			}				
			//刷新商城道具展示
			if(GUIManager.PadShop.IsShow())
			{
				// The refresh runs whether or not any counts changed, but only while the shop pad
				// is showing.
				GUIManager.PadShop.refreshItems(null);
			}
				
		}
		#endregion
	}
}
