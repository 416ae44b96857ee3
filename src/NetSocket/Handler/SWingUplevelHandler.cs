/*
 * Decodes an obretix_wwS_WING_UPLEVEL reply; action passes only its Level field to
 * PadDataManager._wingRaisingData.UpDateWing.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
   public class SWingUplevelHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_WING_UPLEVEL _msg;
				
		public SWingUplevelHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream(data);
			_msg = new obretix_wwS_WING_UPLEVEL();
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
			// Only this one field reaches _wingRaisingData; any other fields in the reply stay in
			// _msg.
			PadDataManager._wingRaisingData.UpDateWing(_msg.Level) ;
		}
	}	
}
