/*
 *  gid='20'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes one obretix_wwS_GET_BATTLE_VALUE_RANK packet into _msg in buildMessage, then action
    /// passes that same object to rankData.BattleRankResult, so buildMessage has to run before
    /// action.
    /// </summary>
    public class SGetBattleRankHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_GET_BATTLE_VALUE_RANK _msg = null;

        public SGetBattleRankHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
	    _msg_id = messageId;
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    // A new object per call keeps an earlier packet's fields from being merged into this one.
	    _msg = new obretix_wwS_GET_BATTLE_VALUE_RANK();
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
	    GameDataManager.rankData.BattleRankResult(_msg);
        }
    }
}
