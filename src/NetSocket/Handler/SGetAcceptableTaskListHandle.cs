/*
 * Decodes an obretix_wwS_GET_ACCEPTABLE_TASK_LIST message in buildMessage and, in action, passes
 * it unchanged to the mission data's JoinDailyTask; the class is internal, so it is visible only
 * inside its assembly.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{

  internal  class SGetAcceptableTaskListHandle : IMessageHandler
    {

        private int _msg_id;
        private Com.Message.obretix_wwS_GET_ACCEPTABLE_TASK_LIST _msg;


        public SGetAcceptableTaskListHandle()
        {
        }

        public void buildMessage(byte[] data,  int  messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_GET_ACCEPTABLE_TASK_LIST();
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
            // _msg must already be set by buildMessage when this runs.
            PadDataManager._missionData.JoinDailyTask(_msg);
        }
    }
}
