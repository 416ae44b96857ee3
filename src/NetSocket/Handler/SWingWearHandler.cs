/*
 * Decodes an obretix_wwS_WING_WEAR reply; action passes only its WingType field to
 * PadDataManager._wingRaisingData.UpdatePutOn.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
   public class SWingWearHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_WING_WEAR _msg;
				
		public SWingWearHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream(data);
			_msg = new obretix_wwS_WING_WEAR();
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
			// Any other fields of the reply are not forwarded.
			PadDataManager._wingRaisingData.UpdatePutOn(_msg.WingType);
		}
	}	
	
}
