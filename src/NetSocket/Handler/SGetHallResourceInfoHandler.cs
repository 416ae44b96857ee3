/*
 * Decodes an obretix_wwS_WELFARE_HALL_RESOURCE_INFO reply and passes it from action to
 * GameDataManager.olAwardData.OffLineResResult. action relies on buildMessage having run first.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetHallResourceInfoHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_WELFARE_HALL_RESOURCE_INFO _msg;
				
        public SGetHallResourceInfoHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream stream = new CodedInputStream(data);
            // A new message is made on each decode, so nothing from an earlier reply survives into
            // this one.
            _msg = new obretix_wwS_WELFARE_HALL_RESOURCE_INFO();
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
            GameDataManager.olAwardData.OffLineResResult(_msg);
        }
    }
		
}
