/*
 *  gid='44'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_PUT_DOWN_TITLE and applies its TitleID to two stores in turn: first
    /// PlayerManager.Instance.RemoveTitle, then _roleInfoData.SPutDownTitle.
    /// </summary>
    public class SPutDownTitleHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_PUT_DOWN_TITLE _msg = null;

        public SPutDownTitleHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_PUT_DOWN_TITLE();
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
	    // Reads _msg.TitleID directly, so action throws NullReferenceException if buildMessage has
	    // not filled _msg.
	    PlayerManager.Instance.RemoveTitle(_msg.TitleID);
	    PadDataManager._roleInfoData.SPutDownTitle(_msg.TitleID);
        }
    }
}
