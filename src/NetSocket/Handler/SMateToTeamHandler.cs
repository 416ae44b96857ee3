/*
 * Stores the message's MateState and SrcID on the team data, then redraws the main panel's team
 * view; both fields are set before RefreshTeam, so the redraw sees them together.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SMateToTeamHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_MATE_TO_TEAM _msg;
        public SMateToTeamHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_MATE_TO_TEAM();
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
            PadDataManager._teamData.MateState = _msg.MateState;
            // SrcID goes into PlayerAtouMuBiaoId as it arrives, with no check or conversion.
            PadDataManager._teamData.PlayerAtouMuBiaoId = _msg.SrcID;
            GUIManager.MainGUIPanel.RefreshTeam();
        }
    }
}
