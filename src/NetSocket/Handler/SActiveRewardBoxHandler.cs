/*
 * Decodes an obretix_wwS_ACTIVE_REWARDBOX reply and hands it from action to
 * GameDataManager.dmissionData.ActiveBoxResult, so buildMessage must run before action.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SActiveRewardBoxHandler:IMessageHandler
    {
        int _msg_id;
        obretix_wwS_ACTIVE_REWARDBOX _msg;
        
        public SActiveRewardBoxHandler ()
        {
        }
        
        public void buildMessage (byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream stream = new CodedInputStream (data);
            // A new instance is made on every call, so fields from a previous message never carry
            // over into this one.
            _msg = new obretix_wwS_ACTIVE_REWARDBOX ();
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
            GameDataManager.dmissionData.ActiveBoxResult(_msg);
        }
    }
}
