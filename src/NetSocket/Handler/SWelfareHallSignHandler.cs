/*
 * Decodes an obretix_wwS_WELFARE_HALL_SIGN reply. action passes it to
 * GameDataManager.awardData.SendRegistResult and then clears
 * PadDataManager._welfareData.DailyAwardRed.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SWelfareHallSignHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_WELFARE_HALL_SIGN _msg;
				
		public SWelfareHallSignHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream(data);
			_msg = new obretix_wwS_WELFARE_HALL_SIGN();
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
			//签到处理
			GameDataManager.awardData.SendRegistResult(_msg);
            // The flag is cleared after the result is applied, whatever the reply contains.
            PadDataManager._welfareData.DailyAwardRed = false;
		}
	}
}
