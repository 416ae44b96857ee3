/*
 * Decodes an obretix_wwS_WELFARE_HALL_RESOURCE_GETBACK reply and forwards it to
 * GameDataManager.olAwardData.GetResResult. The other resource handlers call GetAllResResult and
 * OffLineResResult on the same object.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetResourceHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_WELFARE_HALL_RESOURCE_GETBACK _msg;
				
        public SGetResourceHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream stream = new CodedInputStream(data);
            // A fresh message is made per decode, so the earlier reply is dropped.
            _msg = new obretix_wwS_WELFARE_HALL_RESOURCE_GETBACK();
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
            GameDataManager.olAwardData.GetResResult(_msg);
        }
    }
		
}
