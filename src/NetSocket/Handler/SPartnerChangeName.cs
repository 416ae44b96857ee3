/*
 * Decodes a partner rename reply and forwards the backpack id and new partner name to the partner
 * data; buildMessage records the message id and must run before action, and getMessageString
 * returns an empty string until a message is decoded.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// 玩家的武将修改姓名
    /// </summary>
    public class SPartnerChangeName : IMessageHandler
    {
        /// <summary>
        /// Message id stored by buildMessage.
        /// </summary>
        private int _msg_id;
        obretix_wwS_PARTNER_NAME_CHANGE _msg;

        public SPartnerChangeName()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_PARTNER_NAME_CHANGE();
            _msg.MergeFrom(inputStream);
       }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
           PadDataManager._partnerData.PartnerChangeNameMsg(_msg.PlayerBackpackID, _msg.PartnerName);
        }

    }
}
