/*
 * Decodes a protobuf shop purchase reply and passes the bought item's ID and its new count to the
 * bag through OnShopBuyBackCall. The message ID is not recorded.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SShopBuyHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_SHOP_BUY _msg;

		public SShopBuyHandler ()
		{
		}

		#region IMessageHandler implementation

		public void buildMessage(byte[] data, int messageId)
        {
			CodedInputStream input = new CodedInputStream(data);

			_msg = new obretix_wwS_SHOP_BUY();

			_msg.MergeFrom(input);

		}

		public string getMessageString()
		{
			if(_msg == null)
				return string.Empty;
			
			return _msg.ToString();
		}

		public void action()
		{
			// NewNum is forwarded as received, with no arithmetic on this side.
			PlayerManager.bagPacks.OnShopBuyBackCall(_msg.ItemID,_msg.NewNum);
		}

		#endregion
	}
}
