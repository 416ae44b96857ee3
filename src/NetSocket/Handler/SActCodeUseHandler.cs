/*
 * Decodes a protobuf reply into a fresh obretix_wwS_ACT_CODE_USE in buildMessage, and in action
 * hands it to GameDataManager.cardData.UseCodeResult. buildMessage must run first, because action
 * passes _msg along as it is.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SActCodeUseHandler:IMessageHandler
    {
        int _msg_id;
        obretix_wwS_ACT_CODE_USE _msg;
        
        public SActCodeUseHandler ()
        {
        }
        
        public void buildMessage (byte[] data, int messageId)
        {
            CodedInputStream stream = new CodedInputStream (data);
            _msg = new obretix_wwS_ACT_CODE_USE ();
            _msg.MergeFrom (stream);
        }
        
        /// <summary>
        /// Returns an empty string until buildMessage has stored a message, and the message's
        /// protobuf text form after that.
        /// </summary>
        public string getMessageString ()
        {
            if (_msg == null)
            {
                return string.Empty;
            }
            
            return _msg.ToString ();
        }
        
        //处理逻辑
        public void  action()
        {
            GameDataManager.cardData.UseCodeResult(_msg); //兑换码处理
        }
    }
}
