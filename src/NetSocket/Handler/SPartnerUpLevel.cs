/*
 * Decodes a partner level-up reply and passes its backpack id, new level and experience to the
 * partner data; buildMessage records the message id and must run before action, and
 * getMessageString is empty until a decode.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// 武将升级
    /// </summary>
    public class SPartnerUpLevel : IMessageHandler
    {
        /// <summary>
        /// Message id stored by buildMessage.
        /// </summary>
        private int _msg_id;
        obretix_wwS_PARTNER_UPLEVEL _msg;

        public SPartnerUpLevel()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_PARTNER_UPLEVEL();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
         PadDataManager._partnerData.PartnerUpgrage(_msg.PlayerBakcpackID,_msg.PartnerLevel,_msg.PartnerExp); 
        }

    }
}
