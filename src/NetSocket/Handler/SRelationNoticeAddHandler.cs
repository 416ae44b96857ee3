/*
 *  gid='10'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_RELATION_NOTICE_ADD and passes it to _socialData.OnOtherAddMe when
    /// action is called.
    /// </summary>
    public class SRelationNoticeAddHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_RELATION_NOTICE_ADD _msg = null;

        public SRelationNoticeAddHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
	    _msg_id = messageId;
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_RELATION_NOTICE_ADD();
            // Parsing reads the full array, so data must contain only this message's body.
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
	    PadDataManager._socialData.OnOtherAddMe(_msg);
        }
    }
}
