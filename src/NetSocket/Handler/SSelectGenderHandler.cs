/*
 * Passes the server's gender selection result and role message to
 * CharacterBuilder.instance.OnSelectGender. buildMessage must parse the bytes first, since action
 * reads both fields from _msg.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSelectGenderHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_SELECT_GENDER _msg;

        public SSelectGenderHandler()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            // Each call resets the ID and replaces _msg with a newly parsed message.
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_SELECT_GENDER();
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
            CharacterBuilder.instance.OnSelectGender(_msg.Rlt, _msg.obretix_wwRoleMsg);
        }
    }
}
