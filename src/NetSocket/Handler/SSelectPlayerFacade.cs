/*
 *  gid='16'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_SELECT_PLAYER_FACADE and, in action, passes it whole to
    /// _teamData.SetMateFacade.
    /// </summary>
    public class SSelectPlayerFacade : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_SELECT_PLAYER_FACADE _msg = null;

        public SSelectPlayerFacade()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
	    _msg_id = messageId;
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_SELECT_PLAYER_FACADE();
            // Fields missing from the packet stay at protobuf defaults in this new object.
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
	    PadDataManager._teamData.SetMateFacade(_msg);
        }
    }
}
