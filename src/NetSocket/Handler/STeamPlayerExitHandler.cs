/*
 * Decodes a team player exit message into _msg, which getMessageString turns into text, or into an
 * empty string if no message has been built.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class STeamPlayerExitHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TEAM_PLAYER_EXIT _msg;
        public STeamPlayerExitHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TEAM_PLAYER_EXIT();
            // Each decode uses a new instance, so no fields carry over from an earlier message.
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
        }
    }
}
