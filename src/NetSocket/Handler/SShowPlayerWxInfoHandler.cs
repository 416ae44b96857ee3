/*
 *  gid='39'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_SHOW_PLAYER_WX_INFO into _msg. getMessageString returns its ToString
    /// text once a packet has arrived.
    /// </summary>
    public class SShowPlayerWxInfoHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_SHOW_PLAYER_WX_INFO _msg = null;

        public SShowPlayerWxInfoHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    // Each call replaces _msg with a newly filled object.
	    _msg = new obretix_wwS_SHOW_PLAYER_WX_INFO();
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
