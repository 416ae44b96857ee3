/*
 * Decodes an obretix_wwS_ACTIVE_INFO reply, keeping the incoming message id in _msg_id, and
 * forwards it from action to GameDataManager.dmissionData.ActiveInfoResult.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SActiveInfoHandler:IMessageHandler
    {
        int _msg_id;
        obretix_wwS_ACTIVE_INFO _msg;

        public SActiveInfoHandler ()
        {}
        
        public void buildMessage (byte[] data, int messageId)
        {
            _msg_id = messageId;
            // MergeFrom runs on a new instance, so each call replaces any earlier message rather
            // than merging into it; malformed bytes make MergeFrom throw
            // InvalidProtocolBufferException.
            CodedInputStream stream = new CodedInputStream (data);
            _msg = new obretix_wwS_ACTIVE_INFO ();
            _msg.MergeFrom (stream);
        }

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
            GameDataManager.dmissionData.ActiveInfoResult(_msg);
        }
    }
}
