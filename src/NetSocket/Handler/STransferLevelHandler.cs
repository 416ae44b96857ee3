/*
 *  gid='43'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_TRANSFER_LEVEL, applies its ZzLevel to the character, then closes the
    /// transfer button on TranferPad.
    /// </summary>
    public class STransferLevelHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_TRANSFER_LEVEL _msg = null;

        public STransferLevelHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_TRANSFER_LEVEL();
            _msg.MergeFrom(content);
        }

	public string getMessageString()
	{
		if (_msg == null) {
			return string.Empty;
		} else {
			return _msg.ToString();
		}
	}

	public void action()
        {
            // Character data is updated before the button closes. TranferPad is used without a
            // null check, so it must exist when this runs.
            PlayerManager.characterInfo.OnTransferLevel(_msg.ZzLevel);
            GUIManager.TranferPad.CloseTransferBtn();
        }
    }
}
