/*
 *  gid='11'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_SYN_OTHER_PROPERTY into _msg and keeps the id it arrived with. Its text
    /// form is available through getMessageString.
    /// </summary>
    public class SSynOtherProperty : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_SYN_OTHER_PROPERTY _msg = null;

        public SSynOtherProperty()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
	    _msg_id = messageId;
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_SYN_OTHER_PROPERTY();
            // Parsing consumes the whole array as one message body.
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
