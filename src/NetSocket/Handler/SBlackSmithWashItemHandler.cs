/*
 * Decodes the server's obretix_wwS_BLACK_SMITH_XILIAN packet and passes it to washItemRes on the
 * equipment-building data. action relies on buildMessage having stored a message first.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SBlackSmithWashItemHandler : Handler.IMessageHandler
    {
        private int _msg_id;

        private obretix_wwS_BLACK_SMITH_XILIAN _msg;

        public SBlackSmithWashItemHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            // A fresh message is created before merging so fields from a previous packet cannot
            // carry over into this one.
            _msg = new obretix_wwS_BLACK_SMITH_XILIAN();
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
            PadDataManager._buildEquip.washItemRes(_msg);
        }
    }
}
