/*
 * Decodes an obretix_wwS_RECEIVE_FC_LEVEL_REWARD reply and forwards it to
 * GameDataManager.olAwardData.lvlUpGiftRes, the same object that SGetLevelUpGiftStateHandler
 * updates.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetLevelUpGiftHandler : IMessageHandler
    {
			
        int _msg_id;
        obretix_wwS_RECEIVE_FC_LEVEL_REWARD _msg;
				
        public SGetLevelUpGiftHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            // _msg is assigned before MergeFrom, so if decoding throws, the handler keeps a new,
            // partly filled message rather than the earlier one.
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_RECEIVE_FC_LEVEL_REWARD();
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
            GameDataManager.olAwardData.lvlUpGiftRes(_msg);
        }
    }
}
