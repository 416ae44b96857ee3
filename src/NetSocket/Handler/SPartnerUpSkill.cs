/*
 * Decodes a partner skill upgrade reply and passes its backpack id, the old skill id and the new
 * skill id to the partner data; buildMessage records the message id and must run before action.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// 武将技能学习升级
    /// </summary>
    public class SPartnerUpSkill : IMessageHandler
    {
        /// <summary>
        /// Message id stored by buildMessage.
        /// </summary>
        private int _msg_id;
        obretix_wwS_PARTNER_SKILL_UPGRADE _msg;

        public SPartnerUpSkill()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_PARTNER_SKILL_UPGRADE();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            PadDataManager._partnerData.PartnerLearnAndUpgradeSkill(_msg.PlayerBackpackID, _msg.SkillID,_msg.NewSkillID);
        }

    }
}
