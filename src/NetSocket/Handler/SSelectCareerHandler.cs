/*
 * Records the server-confirmed career. action stores it on the character info, refreshes the main
 * panel's character info and then submits a story task.
 */
using Google.Protobuf;
using Com.Message;

namespace NetSocket.Handler
{
    public class SSelectCareerHandler : IMessageHandler
    {
        private int _msg_id;
        private obretix_wwS_SELECT_CAREER _msg;

        public SSelectCareerHandler()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream stream1 = new CodedInputStream(data);
            this._msg = new obretix_wwS_SELECT_CAREER();
            this._msg.MergeFrom(stream1);
        }

        public string getMessageString()
        {
            if (this._msg == null)
            {
                return string.Empty;
            }
            return this._msg.ToString();
        }

        public void action()
        {
            // action needs buildMessage to have run first, because _msg is null until then.
            PlayerManager.characterInfo.carr = _msg.Career;

            GUIManager.MainGUIPanel.SetCharacterInfo();

            CServicesTask.SendSubmitTask((int)TaskSubmitType.JuqingTask);
        }
    }
}
