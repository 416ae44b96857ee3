/*
 * Decodes a partner skill removal reply and passes its backpack id and skill id to the partner
 * data; buildMessage records the message id and must run before action, and getMessageString is
 * empty until a decode.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// 武将技能遗忘
    /// </summary>
    public class SPartnerRemoveSkill : IMessageHandler
    {
        /// <summary>
        /// Message id stored by buildMessage.
        /// </summary>
        private int _msg_id;
        obretix_wwS_PARTNER_SKILL_REMOVE _msg;

        public SPartnerRemoveSkill()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_PARTNER_SKILL_REMOVE();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
           PadDataManager._partnerData.PartnerRemoveSkill(_msg.PlayerBackpackID,_msg.SkillID);
        }

    }
}
