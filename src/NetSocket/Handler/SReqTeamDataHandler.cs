/*
 * Decodes the team data message and hands it whole to the team data's ResTeamData; action relies
 * on buildMessage having set _msg on this instance.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SReqTeamDataHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_REQ_TEAM_DATA _msg;
        public SReqTeamDataHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_REQ_TEAM_DATA();
            // A fresh instance per decode keeps each payload separate.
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
            PadDataManager._teamData.ResTeamData(_msg);
        }
    }
}
