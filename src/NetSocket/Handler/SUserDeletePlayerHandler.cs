/*
 * Tells the character builder which player the server deleted. buildMessage parses the reply into
 * _msg, and action passes only its PlayerID to OnUserDeletePlayer, reading no other fields.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SUserDeletePlayerHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_USER_DELETE_PLAYER _msg;

        public SUserDeletePlayerHandler()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {

            // The message ID and the parsed message are replaced together on each call.
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_USER_DELETE_PLAYER();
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
            CharacterBuilder.instance.OnUserDeletePlayer(_msg.PlayerID);
        }
    }
}
