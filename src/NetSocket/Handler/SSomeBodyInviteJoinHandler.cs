/*
 * Stores an incoming team invitation whole in the team data's ResInviteJoin and shows the Team
 * bottom tip; nothing is accepted or answered here.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSomeBodyInviteJoinHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_SOME_BODY_INVITE_JOIN _msg;
        public SSomeBodyInviteJoinHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_SOME_BODY_INVITE_JOIN();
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
            // Only one invitation is held, so each new invite overwrites the previous one.
            PadDataManager._teamData.ResInviteJoin = _msg;
            GUIManager.MainGUIPanel.ShowBottomTip(TipsIconType.Team);
        }
    }
}
