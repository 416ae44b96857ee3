
/*
 * Syncs the local player's hd value from the server. Role values, attributes and the health bar
 * are redrawn only when the value changed.
 */
namespace NetSocket.Handler
{
	public class SSynFighterHD : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_SYN_FIGHTER_HUDUN _msg;

		public SSynFighterHD() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;

			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_SYN_FIGHTER_HUDUN();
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
			if (PlayerManager.characterInfo.hd != this._msg.Hudun)
			{
				// Both max_hd and hd take the new value, so the bar shows full: hd 0 with Hudun
				// 500 gives 500 of 500. An equal value skips every redraw.
				PlayerManager.characterInfo.max_hd = this._msg.Hudun;
				PlayerManager.characterInfo.hd = PlayerManager.characterInfo.max_hd;

				GUIManager.MainGUIPanel.UpdateRoleValue();

				PlayController.Instance.components.attr.SetPlayerAttribValue(PlayerManager.characterInfo);
				PlayController.Instance.components.health.UpdateUI();
			}

		}
	}

}
