/*
 * Decodes an obretix_wwS_AGREE_TEAMLEADER message; when the local player is not the team leader,
 * action clears the leader-application state and shows a mid-screen tip naming the player from
 * PlayerID.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SAgreeTeamLeaderHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_AGREE_TEAMLEADER _msg;


        public SAgreeTeamLeaderHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_AGREE_TEAMLEADER();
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
            // A leader receiving this message gets no state change and no tip.
            if (PadDataManager._teamData.IsLeader ==false)
            {
                PadDataManager._teamData.ApplyTeamLaderState = false;
                // The text32 entry of the textmsg language section is formatted with the name that
                // GetApplyTeamLaderName returns for PlayerID.
                UIToolTipManager.Instance.ShowPopTipMessage(DebugTrace.Printf(SystemManager.database.GetLanguagePark("textmsg", "text32"), PadDataManager._teamData.GetApplyTeamLaderName(_msg.PlayerID)), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
            }
          
        }

    }
}
