/*
 * Decodes an obretix_wwS_GET_PLAYER_TASK_LIST message and, in action, forwards it to the mission
 * data's GetPlayerTaskResult; the class itself reads no field of it.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetPlayerTaskHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_GET_PLAYER_TASK_LIST _msg;


        public SGetPlayerTaskHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_GET_PLAYER_TASK_LIST();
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
            PadDataManager._missionData.GetPlayerTaskResult(_msg);
        }

    }
}
