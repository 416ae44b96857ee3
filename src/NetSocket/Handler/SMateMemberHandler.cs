/*
 * Copies the team matchmaking state from the message into TeamMateState, then redraws the main
 * panel's team view so the view reads the updated value.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SMateMemberHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_MATE_MEMBER _msg;
        public SMateMemberHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_MATE_MEMBER();
            _msg.MergeFrom(cis);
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
            // This sets TeamMateState, not the MateState field that SMateToTeamHandler and
            // SJoinTeamHandler write.
            PadDataManager._teamData.TeamMateState = _msg.MateState;
            GUIManager.MainGUIPanel.RefreshTeam();
        }
    }
}
