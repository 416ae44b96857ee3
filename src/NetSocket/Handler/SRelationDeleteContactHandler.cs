/*
 *  gid='10'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_DELETE_CONTACT; action passes the whole message to
    /// _socialData.DeleteContact, which decides which contact is removed.
    /// </summary>
    public class SRelationDeleteContactHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_DELETE_CONTACT _msg = null;

        public SRelationDeleteContactHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
	    _msg_id = messageId;
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_DELETE_CONTACT();
            // A new object per packet keeps fields from a previous deletion out of this one.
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
	    PadDataManager._socialData.DeleteContact(_msg);
	    
        }
    }
}
