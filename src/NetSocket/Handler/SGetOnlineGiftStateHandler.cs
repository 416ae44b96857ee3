/*
 * Decodes an obretix_wwS_GET_RECEIVED_ONLINE_TIME reply and forwards it to
 * GameDataManager.olAwardData.OnlineGiftStateRes, the object SGetOnlineGiftHandler also updates.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
     public class SGetOnlineGiftStateHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_GET_RECEIVED_ONLINE_TIME _msg;
				
		public SGetOnlineGiftStateHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream(data);
			_msg = new obretix_wwS_GET_RECEIVED_ONLINE_TIME();
			_msg.MergeFrom(stream);
		}

		/// <summary>
		/// Returns an empty string until a message has been decoded.
		/// </summary>
		public string getMessageString()
		{
			if (_msg == null)
			{
				return string.Empty;
			}
			
			return _msg.ToString();
		}
		
	
		//处理逻辑
		public void  action()
		{
			GameDataManager.olAwardData.OnlineGiftStateRes(_msg);
		}
	}
	
}
