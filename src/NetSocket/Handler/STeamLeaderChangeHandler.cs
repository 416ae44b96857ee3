/*
 * Forwards the leader-change message whole to the team data's ResTeamLeaderChange; action needs
 * buildMessage to have run first on the same instance.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class STeamLeaderChangeHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TEAM_LEADER_CHANGE _msg;
        public STeamLeaderChangeHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TEAM_LEADER_CHANGE();
            // Merging into a new instance each time keeps fields from a previous message out of
            // this one.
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
            PadDataManager._teamData.ResTeamLeaderChange(_msg);
        }
    }
}
