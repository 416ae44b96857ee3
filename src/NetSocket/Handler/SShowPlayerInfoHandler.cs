/*
 *  gid='39'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_SHOW_PLAYER_INFO, then in action opens the look-info pad and gives it
    /// the message.
    /// </summary>
    public class SShowPlayerInfoHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_SHOW_PLAYER_INFO _msg = null;

        public SShowPlayerInfoHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_SHOW_PLAYER_INFO();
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
	    // The order is fixed here: ShowPad_LookInfo runs first, then
	    // _Pad_LookInfo.OnShowPlayerInfo receives the decoded message.
	    GUIManager.MainGUIPanel.ShowPad_LookInfo();
	    GUIManager._Pad_LookInfo.OnShowPlayerInfo(_msg);
        }
    }
}
