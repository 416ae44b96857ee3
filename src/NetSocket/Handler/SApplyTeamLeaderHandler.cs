/*
 * Decodes an obretix_wwS_APPLY_TEAMLEADER message; only when the local player leads the team does
 * action set ApplyTeamLaderState, pass the message to ResApplyTeamLader and then refresh the main
 * panel through SetApplTeamLeaderRes.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SApplyTeamLeaderHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_APPLY_TEAMLEADER _msg;


        public SApplyTeamLeaderHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_APPLY_TEAMLEADER();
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
            // Non-leaders ignore the message; the state and team data are updated before the panel
            // call, in that order.
            if (PadDataManager._teamData.IsLeader)
            {
                PadDataManager._teamData.ApplyTeamLaderState = true;
                PadDataManager._teamData.ResApplyTeamLader(_msg);
                GUIManager.MainGUIPanel.SetApplTeamLeaderRes();
            }
        }

    }
}
