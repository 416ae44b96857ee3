/*
 * Handles the server's transfer-flag reply by opening the transfer pad if it is hidden, or, if it
 * is already shown, recording whether transfer is allowed; buildMessage must set _msg before
 * action runs.
 */
using Com.Message;
using Google.Protobuf;
namespace NetSocket.Handler
{
    public class SCheckTransferFlagHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_CHECK_TRANSFER_FLAG _msg;

        public SCheckTransferFlagHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_CHECK_TRANSFER_FLAG();
            _msg.MergeFrom(inputStream);
       }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            if (!GUIManager.TranferPad.IsShow())
            {
                GUIManager.TranferPad.ShowPad(true);
            }
            else
            {
                // Only a flag of 1 counts as allowed, and 0 or any other value stores false; when
                // the pad was hidden the flag is not read at all.
                PadDataManager._missionData.IsCanTransfer = _msg.Flag == 1;
                GUIManager.TranferPad.OnCheckTransferFlag(_msg.Flag == 1);
            }
        }

    }
}
