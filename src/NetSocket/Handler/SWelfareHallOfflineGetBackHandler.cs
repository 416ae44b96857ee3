/*
 * Decodes an obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK reply and forwards it to
 * PadDataManager._welfareData.WelfareHallOfflineGetBack.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SWelfareHallOfflineGetBackHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK _msg;
				
		public SWelfareHallOfflineGetBackHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream(data);
			// _msg is replaced before MergeFrom, so a decode that throws leaves a new, partly
			// filled message in place.
			_msg = new obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK();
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
			PadDataManager._welfareData.WelfareHallOfflineGetBack(_msg);
		}
	}
}
