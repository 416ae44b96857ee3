/*
 * Decodes a partner possession reply and passes its backpack id and position, in that order, to
 * the partner data; buildMessage records the message id and must run before action, and
 * getMessageString is empty before a decode.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// 武将附体
    /// </summary>
    public class SPartnerFUTI : IMessageHandler
    {
        /// <summary>
        /// Message id stored by buildMessage.
        /// </summary>
        private int _msg_id;
        obretix_wwS_PARTNER_FUTI _msg;

        public SPartnerFUTI()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_PARTNER_FUTI();
            _msg.MergeFrom(inputStream);
       }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            PadDataManager._partnerData.PartnerPossessedMsgReturn(_msg.PlayerBackpackID, _msg.Pos);
        }

    }
}
