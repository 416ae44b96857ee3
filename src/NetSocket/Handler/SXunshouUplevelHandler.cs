/*
 *  gid='44'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_XUNSHOU_UPLEVEL and copies its XunshouID onto
    /// PlayerManager.characterInfo when action runs.
    /// </summary>
    public class SXunshouUplevelHandler : IMessageHandler
    {
        private obretix_wwS_XUNSHOU_UPLEVEL _msg = null;

        public SXunshouUplevelHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_XUNSHOU_UPLEVEL();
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
	    // Only the id is stored; no other character field or UI element is touched here.
	    PlayerManager.characterInfo.xunshouId = _msg.XunshouID;
        }
    }
}
