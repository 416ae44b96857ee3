
/*
 * Stores the local player's anger from the server and updates the skill panel. The button state is
 * first set from the 1000 threshold. Then, unless GetArmorBtnStatus reports true, the state is set
 * again and the slider is refreshed.
 */
namespace NetSocket.Handler
{
	public class SSynFighterAngerHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_SYN_FIGHTER_ANGER _msg;

		public SSynFighterAngerHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;

			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_SYN_FIGHTER_ANGER();
			this._msg.MergeFrom(_input);
		}

		public string getMessageString()
		{
			if (this._msg == null)
			{
				return string.Empty;
			}
			else
			{
				return this._msg.ToString();
			}
		}

		public void action()
		{
			PlayerManager.characterInfo.agry = this._msg.Anger;
		
			if(GUIManager.MainGUIPanel.playerskillusec != null)
			{
                // The 1000 threshold is inclusive: anger 999 turns the button state off, and 1000
                // turns it on.
                if (PlayerManager.characterInfo.agry >= 1000)
				{
					GUIManager.MainGUIPanel.playerskillusec.ChangeJiJiaBtnState(true);
				}
				else
				{
					GUIManager.MainGUIPanel.playerskillusec.ChangeJiJiaBtnState(false);
				}
			}
			// Returning here leaves the slider untouched while GetArmorBtnStatus is true. The
			// button state set above still holds.
			if(GUIManager.MainGUIPanel.playerskillusec != null && GUIManager.MainGUIPanel.playerskillusec.GetArmorBtnStatus()){
				return ;
			}
			// 更新技能界面怒气值
			if(GUIManager.MainGUIPanel.playerskillusec != null)
			{
                if (PlayerManager.characterInfo.agry >= 1000)
				{
					GUIManager.MainGUIPanel.playerskillusec.ChangeJiJiaBtnState(true);
				}
				else
				{
					GUIManager.MainGUIPanel.playerskillusec.ChangeJiJiaBtnState(false);
				}
				
                // The slider gets the current anger and 1000, the same value as the button
                // threshold.
                GUIManager.MainGUIPanel.playerskillusec.UpdateJijiaMakeUpSliderInNormalState(PlayerManager.characterInfo.agry, 1000);
			}
		}
	}
}
