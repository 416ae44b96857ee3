/*
 * Decodes an obretix_wwS_ACTIVE_RECEIVE reply in buildMessage and passes it from action to
 * GameDataManager.dmissionData.ActiveAwardResult. The handler holds only the last message it
 * decoded.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SActiveReceiveHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_ACTIVE_RECEIVE _msg;
        
        public SActiveReceiveHandler()
        {
        }
        
        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_ACTIVE_RECEIVE();
            _msg.MergeFrom(stream);
        }
        
        /// <summary>
        /// Returns an empty string before any decode, and otherwise the message's protobuf text
        /// form.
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
        public void action()
        {
            GameDataManager.dmissionData.ActiveAwardResult(_msg);
        }
    }
}
