/*
 * Decodes a partner detach reply and passes its position and backpack id, in that order, to the
 * partner data; buildMessage records the message id and must run before action, and
 * getMessageString is empty until a decode.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// 武将卸下
    /// </summary>
    public class SPartnerDetach : IMessageHandler
    {
        /// <summary>
        /// Message id stored by buildMessage.
        /// </summary>
        private int _msg_id;
        obretix_wwS_PARTNER_FUTI_DIS _msg;

        public SPartnerDetach()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_PARTNER_FUTI_DIS();
            _msg.MergeFrom(inputStream);
       }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
           PadDataManager._partnerData.DetachPartnerMsgReturn(_msg.Pos, _msg.PlayerBackpackID); 
        }

    }
}
