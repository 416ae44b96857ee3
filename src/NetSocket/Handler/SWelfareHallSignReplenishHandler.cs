/*
 * Decodes an obretix_wwS_WELFARE_HALL_SIGN_REPLENISH reply and passes it to
 * GameDataManager.awardData.MendeRegistResult. buildMessage must run before action.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
   public class SWelfareHallSignReplenishHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_WELFARE_HALL_SIGN_REPLENISH _msg;
				
		public SWelfareHallSignReplenishHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream(data);
			// A new message is made per decode, so no field from an earlier reply remains.
			_msg = new obretix_wwS_WELFARE_HALL_SIGN_REPLENISH();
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
			//签到补签处理
			GameDataManager.awardData.MendeRegistResult(_msg);
		}
	}

}
