/*
 * Passes only the joining player's PlayerMsg, not the whole message, to the team data's
 * ResSomeBodyJoinMyTeam.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSomeBodyJoinMyTeamHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_SOME_BODY_JOIN_MY_TEAM _msg;
        public SSomeBodyJoinMyTeamHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_SOME_BODY_JOIN_MY_TEAM();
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
            // Unlike SSomeBodyJoinTeamHandler, this does not refresh the head-bar display
            // afterwards.
            PadDataManager._teamData.ResSomeBodyJoinMyTeam(_msg.PlayerMsg);
        }
    }
}
