/*
 * Syncs a fighter's hp from the server. The local player gets its character data, panel,
 * attributes and health bar updated. Another fighter found in Recipients gets its base attributes
 * and health bar updated. Any other fighter id is ignored.
 */
using com.game.data;
using com.game.data.bean;

namespace NetSocket.Handler
{
	public class SSynFighterHP : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_SYN_FIGHTER_HP _msg;

		public SSynFighterHP() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;

			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_SYN_FIGHTER_HP();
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
			if (this._msg.FighterID == PlayerManager.characterInfo.fighterId)
			{
				// An unchanged hp skips the redraws and AutoUsePotion.
				if (PlayerManager.characterInfo.hp != this._msg.Hp)
				{
					PlayerManager.characterInfo.hp = this._msg.Hp;
					GUIManager.MainGUIPanel.UpdateRoleValue();

					PlayController.Instance.components.attr.SetPlayerAttribValue(PlayerManager.characterInfo);
					PlayController.Instance.components.health.UpdateUI();

					// Runs only after the new hp has been stored in characterInfo.
					PadDataManager._systemSetData.AutoUsePotion();
				}
			}
			else if (PlayerManager.Instance.Recipients.ContainsKey(_msg.FighterID))
			{
				BaseController contrl = PlayerManager.Instance.Recipients[_msg.FighterID];
				// Each link is checked before use, so a controller that is invalid or lacks
				// components, attr or health is skipped.
				if(contrl!=null && contrl.IsValid() && contrl.components != null && contrl.components.attr != null && contrl.components.health!=null)
				{
					contrl.components.attr.mBaseAttrib.hp = this._msg.Hp;
					contrl.components.health.currenthp = this._msg.Hp;
					contrl.components.health.UpdateUI();
				}
				
			}
		}
	}

}
