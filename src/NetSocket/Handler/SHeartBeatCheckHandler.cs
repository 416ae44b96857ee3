/*
 * Decodes an obretix_wwS_HEARTBEAT_CHECK packet, stores its message id, and uses the server time
 * it carries to set the app timer. The timer is updated only while the APP instance exists.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SHeartBeatCheckHandler : Handler.IMessageHandler
    {
        private int _msg_id;

        private obretix_wwS_HEARTBEAT_CHECK _msg;

        public SHeartBeatCheckHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;

            CodedInputStream input = new CodedInputStream(data);
            // The new instance ensures that a ServerTime from an older heartbeat is not kept if
            // this packet omits the field.
            _msg = new obretix_wwS_HEARTBEAT_CHECK();
            _msg.MergeFrom(input);
        }

        public string getMessageString()
        {
            if (_msg == null)
            {
                return string.Empty;
            }
            return _msg.ToString();
        }

        public void action()
        {
            // The casts make the comparison use Unity's Object equality, which also treats a
            // destroyed APP object as null.
            if ((UnityEngine.Object)APP.Instance != (UnityEngine.Object)null)
            {
                APP.Instance.timer.SetServerTime(_msg.ServerTime);
            }
        }
    }
}
