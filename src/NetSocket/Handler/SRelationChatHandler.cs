/*
 *  gid='10'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_RELATION_CHAT and gives the whole message to _socialData.SaveChatData
    /// when action runs.
    /// </summary>
    public class SRelationChatHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_RELATION_CHAT _msg = null;

        public SRelationChatHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
	    _msg_id = messageId;
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_RELATION_CHAT();
            // Keeps the decoded chat payload in _msg until action runs.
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
	    PadDataManager._socialData.SaveChatData(_msg);
        }
    }
}
