/*
 * Decodes an obretix_wwS_SYN_PLAYER_TASK_TRACK message and, in action, forwards it unchanged to
 * the mission data's GetSynPlayerTaskTrack; buildMessage has to be called first.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSynPlayerTaskTrackHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_SYN_PLAYER_TASK_TRACK _msg;


        public SSynPlayerTaskTrackHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_SYN_PLAYER_TASK_TRACK();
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
            // No field is read here; the whole message is passed on.
            PadDataManager._missionData.GetSynPlayerTaskTrack(_msg);
        }

    }
}
