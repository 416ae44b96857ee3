/*
 * Decodes an obretix_wwS_WELFARE_HALL_SIGN_INFO reply and passes it to
 * GameDataManager.awardData.HallSignInfoResult, the object the other sign handlers also update.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SWelfareHallSignInfoHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_WELFARE_HALL_SIGN_INFO _msg;
				
		public SWelfareHallSignInfoHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream(data);
			_msg = new obretix_wwS_WELFARE_HALL_SIGN_INFO();
			_msg.MergeFrom(stream);
		}

		/// <summary>
		/// Returns an empty string before the first decode, and otherwise the protobuf text form.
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
			//签到信息处理
			GameDataManager.awardData.HallSignInfoResult(_msg);
		}
	}
}
