/*
 * Handles the shop exchange log reply. buildMessage decodes the bytes into a new message. action
 * hands the same message to both the clan data and the integral mall data, each through
 * RetureExchangeLog, with the clan data going first.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildShopExchangeLogHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_SHOP_GET_EXCHANGE_LOG _msg;
		
		public SGuildShopExchangeLogHandler ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_SHOP_GET_EXCHANGE_LOG ();
			_msg.MergeFrom (stream);
		}
		
		public string getMessageString ()
		{
			if (_msg == null) {
				return string.Empty;
			}
			return _msg.ToString ();
		}
		
		public void action ()
		{
			GameDataManager.clanData.RetureExchangeLog (_msg);
			GameDataManager.integralmallData.RetureExchangeLog (_msg);
		}
	}
}
