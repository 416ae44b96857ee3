/*
 * Reacts to another player's application to join. It shows the Team1 bottom tip, turns on the main
 * panel's application marker and requests the current application list.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSomeBodyApplyJoinHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_SOME_BODY_APPLY_JOIN _msg;
        public SSomeBodyApplyJoinHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_SOME_BODY_APPLY_JOIN();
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
            GUIManager.MainGUIPanel.ShowBottomTip(TipsIconType.Team1);
            GUIManager.MainGUIPanel.ApplyTeamRed(true);
            // The list is fetched from the server because action reads no field of _msg itself.
            CServicesTeam.SendGetApplyList();
        }
    }
}
