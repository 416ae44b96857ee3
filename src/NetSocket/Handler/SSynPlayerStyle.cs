/*
 *  gid='39'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_SYN_PLAYER_STYLE for the player with the given Id. Action unpacks two
    /// byte fields from Flag and updates that player through RemotePlayerManager.
    /// </summary>
    public class SSynPlayerStyle : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_SYN_PLAYER_STYLE _msg = null;

        public SSynPlayerStyle()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_SYN_PLAYER_STYLE();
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
 		 // Only a low byte of exactly 1 counts as worn; 0, 2 or any other value means not worn.
 		 bool isWear =  ((_msg.Flag) & 0x0000ff) == 1 ;
		 var fighterId = _msg.FighterID;
		 // Takes bits 8 to 15 and ignores higher bits. For example, Flag 0x0301 gives isWear true
		 // and collourFlag 3, which calls UpdataTitle, while 0x0200 gives false and 2, which calls
		 // UpdateRemotePlayerStyle.
		 int collourFlag = (_msg.Flag >> 8) & 0x000000ff;
		 if (collourFlag == 3) {
			RemotePlayerManager.Instance.UpdataTitle( _msg.Id, isWear, fighterId);
		  } else {
			RemotePlayerManager.Instance.UpdateRemotePlayerStyle (_msg.Id, isWear, fighterId, collourFlag);
		 }	
        }
    }
}
