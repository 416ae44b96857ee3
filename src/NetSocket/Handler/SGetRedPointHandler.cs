/*
 * Reacts to an obretix_wwS_GET_RED_POINT reply by calling CServicesWelfareHall.SendActiveInfo. The
 * decoded fields play no part in action; only the message's arrival triggers the call.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetRedPointHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_GET_RED_POINT _msg;
				
		public SGetRedPointHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream(data);
			// The message is still decoded, so getMessageString can show its content.
			_msg = new obretix_wwS_GET_RED_POINT();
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
			CServicesWelfareHall.SendActiveInfo();
		}
	}
	
}
