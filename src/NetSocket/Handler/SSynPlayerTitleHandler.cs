/*
 *  gid='44'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_SYN_PLAYER_TITLE and passes the whole message to
    /// _roleInfoData.OnSynTitleData.
    /// </summary>
    public class SSynPlayerTitleHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_SYN_PLAYER_TITLE _msg = null;

        public SSynPlayerTitleHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_SYN_PLAYER_TITLE();
            // A new object per call keeps earlier title data out of this one.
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
	    PadDataManager._roleInfoData.OnSynTitleData(_msg);
        }
    }
}
