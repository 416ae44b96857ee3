/*
 * Runs when the local player joins a team. It stores the new team id, clears an active mate state
 * and requests the full team data. It then refreshes the main panel, the tooltip and the head-bar
 * displays.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SJoinTeamHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_JOIN_TEAM _msg;
        public SJoinTeamHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_JOIN_TEAM();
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
            GUIManager.MainGUIPanel.OnClickTeamBtnWithoutLUA();
            PadDataManager._teamData.TeamId = _msg.TeamID;
            // MateState is reset to 0 only when isMateState reports it active; otherwise it is
            // left as is.
            if (PadDataManager._teamData.isMateState)
                PadDataManager._teamData.MateState = 0;
            CServicesTeam.SendReqTeamData();
            GUIManager.MainGUIPanel.initAutoState();
            UIToolTipManager.Instance.ToolTeamPanelTip.Show(false);
            // HeadTextEffectManager.Instance can be null here, and in that case the head-bar
            // refresh is skipped.
            if (HeadTextEffectManager.Instance != null)
            {
                HeadTextEffectManager.Instance.SetTeamListHpShow();
            }
        }
    }
}
