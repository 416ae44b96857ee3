/*
 * Forwards the member-left-my-team message whole to the team data's ResSomeBodyLeaveMyTeam.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSomeBodyLeaveMyTeamHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_SOME_BODY_LEAVE_MY_TEAM _msg;
        public SSomeBodyLeaveMyTeamHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_SOME_BODY_LEAVE_MY_TEAM();
            // A new message per decode keeps MergeFrom from mixing payloads.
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
            // No head-bar refresh follows here, unlike in SSomeBodyLeaveTeamHandler.
            PadDataManager._teamData.ResSomeBodyLeaveMyTeam(_msg);
        }
    }
}
