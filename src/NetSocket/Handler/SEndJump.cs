/*
 * Ends a remote player's jump. buildMessage parses the server's jump-end message, and action
 * passes its player message and jump ID to the remote player manager.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SEndJump : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_JUMP_END _msg;

        public SEndJump()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_JUMP_END();
            this._msg.MergeFrom(codedInputStream);
        }

        public string getMessageString()
        {
            if (this._msg == null)
            {
                return string.Empty;
            }
            return this._msg.ToString();
        }

        public void action()
        {
            // With no player message there is nobody to update, and the manager may not exist yet,
            // so either case returns with no effect.
            if (this._msg.PlayerMsg == null)
                return;
            if (RemotePlayerManager.Instance != null)
                RemotePlayerManager.Instance.HandleEndRemoteJump(this._msg.PlayerMsg, this._msg.JumpID);
        }
    }
}
