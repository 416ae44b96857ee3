/*
 * Decodes an obretix_wwS_CHANGE_TEAM_INFO message and, in action, hands its SrcID, MinLevel and
 * MaxLevel to the team data's ResMuBiao, in that argument order.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SChangeTeamInfoHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_CHANGE_TEAM_INFO _msg;


        public SChangeTeamInfoHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_CHANGE_TEAM_INFO();
            _msg.MergeFrom(input);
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
            // Only these three fields are read; the rest of the message is used only by
            // getMessageString.
            PadDataManager._teamData.ResMuBiao(_msg.SrcID, _msg.MinLevel, _msg.MaxLevel);

        }

    }
}
