/*
 * Decodes a mount-state change and applies it to the remote player with the message's fighter id;
 * only the fighter id and mount state are read, and action relies on buildMessage having set _msg
 * first.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SMountOperationHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_MOUNT_OPERATION _msg;

        public SMountOperationHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_MOUNT_OPERATION();
            _msg.MergeFrom(inputStream);
       }

        

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            RemotePlayerManager.Instance.updateRemotePlayerMountState(_msg.FighterID, _msg.MountState);
        }
    }
}
