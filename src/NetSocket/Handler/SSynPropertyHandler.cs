/*
 *  gid='43'
 *  generate C# message handler file
 */
using Com.Message;

namespace NetSocket.Handler
{
    /// <summary>
    /// Decodes obretix_wwS_SYN_PROPERTY, a list of key/value entries, and applies each entry to the
    /// local character's data according to its key as a RewardTypeConstant.
    /// </summary>
    public class SSynPropertyHandler : IMessageHandler
    {
	private int _msg_id;
        private obretix_wwS_SYN_PROPERTY _msg = null;

        public SSynPropertyHandler()
        {
            
        }

        public void buildMessage(byte[] data, int messageId)
        {
            Google.Protobuf.CodedInputStream content = new Google.Protobuf.CodedInputStream(data);
	    _msg = new obretix_wwS_SYN_PROPERTY();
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
            // Entries are applied in list order. If two entries share a key, both are applied in
            // turn, so for the plain assignments the later value is the one that stays.
            foreach (var mapMsg in _msg.MapMsg)
            {
                // A key that matches no case falls through the switch and is skipped without
                // error.
                switch ((RewardTypeConstant)mapMsg.Key)
                {
                    case RewardTypeConstant.MONEY:
                        // All three currency cases go through OnMoneyChange and differ only in the
                        // first argument: 1 here, 3 for BINDYB and 2 for YB.
                        PlayerManager.characterInfo.OnMoneyChange(1,(int)mapMsg.IntValue);
                        break;
                    case RewardTypeConstant.EXP:
                        // EXP passes IntValue unchanged, while the other cases that use the value
                        // cast it to int first.
                        PlayerManager.characterInfo.OnExpChange(mapMsg.IntValue);
                        break;
                    case RewardTypeConstant.LILIAN:
                        PlayerManager.characterInfo.skexp = (int)mapMsg.IntValue;
                        // The red-point check runs only when MainGUIPanel exists, so this entry
                        // does not throw if the panel has not been created.
                        if (GUIManager.MainGUIPanel != null)
                        {
                            GUIManager.MainGUIPanel.CheckRedPoint(0);
                        }
                        break;
                    case RewardTypeConstant.WUXUN:
                        PlayerManager.characterInfo.wuxun = (int)mapMsg.IntValue;
                        break;
                    case RewardTypeConstant.XUNSHOU:
                        PlayerManager.characterInfo.xunshou = (int)mapMsg.IntValue;
                        break;
                    case RewardTypeConstant.HUNLI:
                        PlayerManager.characterInfo.OnSetHunliValue((int)mapMsg.IntValue);
                        break;
                    case RewardTypeConstant.BINDYB:
			PlayerManager.characterInfo.OnMoneyChange(3, (int)mapMsg.IntValue);
                        break;
                    case RewardTypeConstant.YB:
			PlayerManager.characterInfo.OnMoneyChange(2,(int)mapMsg.IntValue);
                        break;
                    case RewardTypeConstant.SKILLPOINT:
                        PlayerManager.characterInfo.qexp = (int)mapMsg.IntValue;
                        break;
                    case RewardTypeConstant.TITLE:
                        break;
                    case RewardTypeConstant.LEVEL:
                        PlayerManager.characterInfo.SetPlayerLevel((int)mapMsg.IntValue);
			// The level is stored first, and then any multiple of ten triggers the welfare-hall
			// request: 20 sends it, 25 does not, and a value of 0 also passes the test.
			if (mapMsg.IntValue%10 == 0)
			{
				CServicesWelfareHall.SendGetReceiveFcLevel();
			}
			//通知队伍消息
			if (PadDataManager._teamData.TeamId != 0)
			{
				CServicesTeam.SendReqTeamData();
			}
                        break;
		    case RewardTypeConstant.DRAGONBIGREWARD:
                     // Only a positive value registers a callback; zero or a negative value leaves
                     // any earlier DragonBigRewardAction untouched.
                     if((int)mapMsg.IntValue> 0){
				// Assignment replaces any stored callback instead of adding to it. The callback
				// runs later and checks _Pad_Dragon for null at that point, not now.
				PadDataManager._dragonData.DragonBigRewardAction =()=>{
						if(GUIManager._Pad_Dragon != null){
							GUIManager._Pad_Dragon.ShowDragonBigReward((int)mapMsg.IntValue);
						}
					};
			}
			break;
                    // SMALL, BIG, NORMAL and ORIGINAL, like TITLE, are matched but change nothing
                    // here.
                    case RewardTypeConstant.SMALL:
                        break;
                    case RewardTypeConstant.BIG:
                        break;
                    case RewardTypeConstant.NORMAL:
                        break;
                    case RewardTypeConstant.ORIGINAL:
                        break;
                }
            }
        }
    }
}
