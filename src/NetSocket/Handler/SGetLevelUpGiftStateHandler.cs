/*
 * Decodes an obretix_wwS_GET_RECEIVED_FC_LEVEL reply and passes it to
 * GameDataManager.olAwardData.setLvlUpGiftState, the same object that SGetLevelUpGiftHandler
 * updates.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetLevelUpGiftStateHandler : IMessageHandler
    {
			
        int _msg_id;
        obretix_wwS_GET_RECEIVED_FC_LEVEL _msg;
				
        public SGetLevelUpGiftStateHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_GET_RECEIVED_FC_LEVEL();
            _msg.MergeFrom(stream);
        }

        /// <summary>
        /// Returns an empty string before the first decode, and otherwise the message's protobuf
        /// text form.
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
            GameDataManager.olAwardData.setLvlUpGiftState(_msg);
        }
    }
}
