/*
 *  gid='17'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_START_XINGXING and, in action, hands it whole to _RuinsData.UpdateStart.
    /// </summary>
    public class SStartRuinsHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_START_XINGXING _msg = null;

        public SStartRuinsHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_START_XINGXING();
            // A new object per packet keeps earlier start data out of this merge.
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
	    PadDataManager._RuinsData.UpdateStart(_msg);
        }
    }
}
