/*
 * Decodes an obretix_wwS_WING_XILIAN reply and passes the whole message to
 * PadDataManager._wingRaisingData.UpDateXiLianData.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
   public class SWingXilianHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_WING_XILIAN _msg;
				
		public SWingXilianHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream(data);
			_msg = new obretix_wwS_WING_XILIAN();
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
			// The confirm step comes through SWingConfirmxilianHandler into the same object.
			PadDataManager._wingRaisingData.UpDateXiLianData( _msg);
		}
	}	
	
}
