/*
 *  gid='44'
 *  generate C# message handler file
 */
using Com.Message;
using com.game.data.bean;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_WUXUN_UPLEVEL and stores WuxunID on the character. It then derives noblv
    /// from the realm config table and, when that level is positive, refreshes the local player's
    /// nob name.
    /// </summary>
    public class SWuxunUplevelHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_WUXUN_UPLEVEL _msg = null;

        public SWuxunUplevelHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_WUXUN_UPLEVEL();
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
	    PlayerManager.characterInfo.wuxunId = _msg.WuxunID;
	    T_base_realm wuxunInfo = null;
	    // The key is the id's decimal string, so an id of 7 is looked up as "7". If the lookup
	    // misses, noblv keeps its previous value instead of being reset.
	    if(LoadConfigManager.RealmContainer.dict.TryGetValue(PlayerManager.characterInfo.wuxunId.ToString(),out wuxunInfo) == true){
		PlayerManager.characterInfo.noblv= (uint)wuxunInfo.LEVEL;
	    }
	    // A noblv of 0 skips the name update. Otherwise noblv and camp are cast to int for
	    // SetnNobName, with PlayController.Instance as the target.
	    if(PlayerManager.characterInfo.noblv > 0){
			PlayerManager.Instance.SetnNobName(PlayController.Instance, (int)PlayerManager.characterInfo.noblv, (int)PlayerManager.characterInfo.camp, true);
	    }       	
        }
    }
}
