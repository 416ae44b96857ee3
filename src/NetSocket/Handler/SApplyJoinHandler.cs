/*
 * Decodes an obretix_wwS_APPLY_JOIN_TEAM message and reacts only by showing a fixed mid-screen
 * tip; no field of the message is read in action.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SApplyJoinHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_APPLY_JOIN_TEAM _msg;


        public SApplyJoinHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_APPLY_JOIN_TEAM();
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
           // The tip text comes from the teamtxt20 entry of the teaminfo language section and is
           // the same whatever the message holds.
           UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("teaminfo", "teamtxt20"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }

    }
}
