/*
 *  gid='20'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Turns an obretix_wwS_GET_JINJIE_RANK payload into _msg, which action then passes to
    /// rankData.UpgradeRankResult.
    /// </summary>
    public class SGetJinjieRankHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_GET_JINJIE_RANK _msg = null;

        public SGetJinjieRankHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
	    _msg_id = messageId;
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    // Allocating here, instead of reusing one instance, means no message state carries over
	    // between packets decoded by the same object.
	    _msg = new obretix_wwS_GET_JINJIE_RANK();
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
	    GameDataManager.rankData.UpgradeRankResult(_msg);
        }
    }
}
