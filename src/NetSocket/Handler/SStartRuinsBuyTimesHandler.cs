/*
 *  gid='17'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_BUY_XINGXING_NUM and updates _RuinsData's counts from it when action
    /// runs.
    /// </summary>
    public class SStartRuinsBuyTimesHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_BUY_XINGXING_NUM _msg = null;

        public SStartRuinsBuyTimesHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_BUY_XINGXING_NUM();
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
	    // Three fields are passed one by one, in the order XingNum, ResNum, BuyType, instead of
	    // the whole message.
	    PadDataManager._RuinsData.UpdateTimes(_msg.XingNum, _msg.ResNum, _msg.BuyType);
        }
    }
}
