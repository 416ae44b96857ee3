/*
 *  gid='44'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_SYN_FIGHTER_PROPERTY and forwards it to UpDataFighterProperty on
    /// PlayerManager.characterInfo.
    /// </summary>
    public class SSynFighterPropertyHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_SYN_FIGHTER_PROPERTY _msg = null;

        public SSynFighterPropertyHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_SYN_FIGHTER_PROPERTY();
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
	    // The call goes through the static characterInfo, not PlayerManager.Instance.
	    PlayerManager.characterInfo.UpDataFighterProperty(_msg);
        }
    }
}
