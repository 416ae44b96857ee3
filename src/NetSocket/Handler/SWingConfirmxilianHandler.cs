/*
 * Decodes an obretix_wwS_WING_CONFIRMXILIAN reply and passes the whole message to
 * PadDataManager._wingRaisingData.UpDateConfirmXiLianData.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
   public class SWingConfirmxilianHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_WING_CONFIRMXILIAN _msg;
				
		public SWingConfirmxilianHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream(data);
			// Each decode replaces the stored message instead of merging into it.
			_msg = new obretix_wwS_WING_CONFIRMXILIAN();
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
			PadDataManager._wingRaisingData.UpDateConfirmXiLianData( _msg);
		}
	}	
}
