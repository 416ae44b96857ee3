/*
 * Decodes the pending join-application list and passes it whole to the team data's
 * ResApplyTeamData; getMessageString gives an empty string before any message has been built.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetApplyListHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_GET_APPLY_LIST _msg;
        public SGetApplyListHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_GET_APPLY_LIST();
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
            // Handling of the list, including an empty one, is left to ResApplyTeamData.
            PadDataManager._teamData.ResApplyTeamData(_msg);
        }
    }
}
