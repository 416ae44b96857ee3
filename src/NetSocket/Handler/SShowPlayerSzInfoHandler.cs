/*
 *  gid='39'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_SHOW_PLAYER_SZ_INFO into _msg. getMessageString exposes it as text, or
    /// as an empty string before the first decode.
    /// </summary>
    public class SShowPlayerSzInfoHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_SHOW_PLAYER_SZ_INFO _msg = null;

        public SShowPlayerSzInfoHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            // The stream covers the whole array, and MergeFrom reads until it ends.
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_SHOW_PLAYER_SZ_INFO();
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
	    
	    
        }
    }
}
