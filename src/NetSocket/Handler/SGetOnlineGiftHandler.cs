/*
 * Decodes an obretix_wwS_RECEIVE_ONLINE_TIME_REWARD reply and forwards it from action to
 * GameDataManager.olAwardData.OnlineGiftRes, so buildMessage must come first.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
   public class SGetOnlineGiftHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_RECEIVE_ONLINE_TIME_REWARD _msg;
				
		public SGetOnlineGiftHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			// Each decode starts from a new message and replaces the previous one.
			CodedInputStream stream = new CodedInputStream(data);
			_msg = new obretix_wwS_RECEIVE_ONLINE_TIME_REWARD();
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
		public void  action()
		{
	        GameDataManager.olAwardData.OnlineGiftRes(_msg);
		}
	}
	
}
