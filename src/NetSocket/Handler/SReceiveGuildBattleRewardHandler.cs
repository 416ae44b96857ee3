/*
 * Decodes obretix_wwS_RECEIVE_GUILD_BATTLE_REWARD but reads none of its fields. action only calls
 * ActivityHallPanel.OnHaveGetClanReward.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SReceiveGuildBattleRewardHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_RECEIVE_GUILD_BATTLE_REWARD _msg;
		
		public SReceiveGuildBattleRewardHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_RECEIVE_GUILD_BATTLE_REWARD();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			// ActivityHallPanel is used without a null check, unlike the MainGUIPanel check in
			// SRefreshBossDmgRank.
			GUIManager.ActivityHallPanel.OnHaveGetClanReward();

		}
	}
}
