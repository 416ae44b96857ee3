/*
 * Marks a team member as online by passing the message's FighterID to the team panel's
 * TeamStateOnline; no team data is changed here.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class STeamPlayerLoginHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TEAM_PLAYER_LOGIN _msg;
        public STeamPlayerLoginHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TEAM_PLAYER_LOGIN();
            // Each decode fills a new message, so no field from an earlier login carries over.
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
            GUIManager.Teampanel.TeamStateOnline(_msg.FighterID);
        }
    }
}
