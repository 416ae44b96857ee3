/*
 * Decodes a partner call reply and passes its backpack id, fight status and relieve time to the
 * partner data; buildMessage records the message id and must precede action, and getMessageString
 * is empty until a message is decoded.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// 武将出战/解除出战
    /// </summary>
    public class SPartnerFight : IMessageHandler
    {
        /// <summary>
        /// Message id stored by buildMessage.
        /// </summary>
        private int _msg_id;
        obretix_wwS_PARTNER_CALL _msg;

        public SPartnerFight()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_PARTNER_CALL();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            PadDataManager._partnerData.PartnerFightMsgReturn(_msg.PlayerBackpackID,_msg.PartnerFightStatus,_msg.PartnerRelieveTime);
        }
    }
}
