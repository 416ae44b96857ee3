/*
 * Decodes a partner quality upgrade reply and passes its backpack id and new quality level to the
 * partner data; buildMessage records the message id and must run before action, and
 * getMessageString is empty until a decode.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// 武将资质提升
    /// </summary>
    public class SPartnerUpZIZHI : IMessageHandler
    {
        /// <summary>
        /// Message id stored by buildMessage.
        /// </summary>
        private int _msg_id;
        obretix_wwS_PARTNER_UPZIZHI _msg;

        public SPartnerUpZIZHI()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_PARTNER_UPZIZHI();
            _msg.MergeFrom(inputStream);
       }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
           PadDataManager._partnerData.PartnerUpQualific(_msg.PlayerBakcpackID, _msg.ZizhiLevel); 
        }

    }
}
