/*
 * Decodes an obretix_wwS_SUBMIT_TASK message and, in action, passes it to the mission data's
 * GetSubmitTask and then OpenUiToTaskId before playing the mission-complete effect, which plays on
 * every submission.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSubmitTaskHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_SUBMIT_TASK _msg;


        public SSubmitTaskHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_SUBMIT_TASK();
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
            PadDataManager._missionData.GetSubmitTask(_msg);
            PadDataManager._missionData.OpenUiToTaskId(_msg);
            // Unlike the daily submit handler, no config check gates this effect.
            GUIManager.MainGUIPanel.PlayMissonCompleteEffect();

        }

    }
}
