/*
 * Decodes an obretix_wwS_WELFARE_HALL_RESOURCE_ONEKEY reply, storing its message id, and in action
 * hands it to GameDataManager.olAwardData.GetAllResResult.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetAllResourceOneKeyHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_WELFARE_HALL_RESOURCE_ONEKEY _msg;
				
        public SGetAllResourceOneKeyHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_WELFARE_HALL_RESOURCE_ONEKEY();
            _msg.MergeFrom(stream);
        }

        /// <summary>
        /// Returns an empty string before the first decode, and otherwise the protobuf text form of
        /// the stored message.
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
            GameDataManager.olAwardData.GetAllResResult(_msg);
        }
    }
		
}
