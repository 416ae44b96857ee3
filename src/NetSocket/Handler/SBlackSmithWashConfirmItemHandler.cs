/*
 * Decodes the server's obretix_wwS_BLACK_SMITH_CONFIRMXILIAN packet and forwards it to the
 * equipment-building data through washItemConfirmRes. buildMessage must run before action, because
 * action passes the stored message on and reads nothing else.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SBlackSmithWashConfirmItemHandler : Handler.IMessageHandler
    {
        private int _msg_id;

        private obretix_wwS_BLACK_SMITH_CONFIRMXILIAN _msg;

        public SBlackSmithWashConfirmItemHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            // A new instance for each packet keeps MergeFrom from adding this packet's fields onto
            // an earlier one. If MergeFrom throws on malformed bytes, _msg already points at the
            // new, partly filled message.
            _msg = new obretix_wwS_BLACK_SMITH_CONFIRMXILIAN();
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
            PadDataManager._buildEquip.washItemConfirmRes(_msg);
        }
    }
}
