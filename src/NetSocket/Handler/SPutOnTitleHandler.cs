/*
 *  gid='44'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// This mirrors the put-down case for obretix_wwS_PUT_ON_TITLE. The same TitleID goes first to
    /// PlayerManager.Instance.AddTitle and then to _roleInfoData.SPutOnTitle.
    /// </summary>
    public class SPutOnTitleHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_PUT_ON_TITLE _msg = null;

        public SPutOnTitleHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_PUT_ON_TITLE();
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
	    // Both calls dereference _msg, so buildMessage must have run first.
	    PlayerManager.Instance.AddTitle(_msg.TitleID);
	    PadDataManager._roleInfoData.SPutOnTitle(_msg.TitleID);
        }
    }
}
