/*
 * Parses the server's register-prevent-indulge message into _msg for its string form. action takes
 * no step, so receiving this message changes no game state through this handler.
 */
using Com.Message;
using Google.Protobuf;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SUserRegisterPreventHandler : MonoBehaviour, IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_REGISTER_PREVENT_INDULGE _msg;

        public SUserRegisterPreventHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {

            // As in the other handlers, each call replaces the ID and the parsed message.
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_REGISTER_PREVENT_INDULGE();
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
        }
    }
}
