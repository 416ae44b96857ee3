
/*
 * Syncs mp from the server onto PlayerManager.characterInfo, with no fighter id check. When the
 * value differs, it stores mp, refreshes the panel's role values and then calls AutoUsePotion. An
 * equal value changes nothing.
 */
namespace NetSocket.Handler
{
	public class SSynFighterMP : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_SYN_FIGHTER_MP _msg;

		public SSynFighterMP() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;

			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_SYN_FIGHTER_MP();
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
			if (PlayerManager.characterInfo.mp != this._msg.Mp)
			{
				PlayerManager.characterInfo.mp = this._msg.Mp;
				GUIManager.MainGUIPanel.UpdateRoleValue();
				PadDataManager._systemSetData.AutoUsePotion();
			}
		}
	}

}
