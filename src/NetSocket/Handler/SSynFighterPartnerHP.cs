/*
 * Syncs a partner fighter's hp from the server into PartnerManager's partner info. Attributes,
 * panel and head display are refreshed only for the partner attached to the player controller.
 */
using com.game.data;
using com.game.data.bean;

namespace NetSocket.Handler
{

	public class SSynFighterPartnerHP : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_SYN_PARTNERFIGHTER_HP _msg;

		public SSynFighterPartnerHP() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;

			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_SYN_PARTNERFIGHTER_HP();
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
			// Unknown partner ids and unchanged hp values are ignored. The ContainsKey test runs
			// first, so the indexer is only reached for a known id.
			if (PartnerManager.Instance.PartnerInfos.ContainsKey(_msg.ParnterFighterID) &&
			   PartnerManager.Instance.PartnerInfos[this._msg.ParnterFighterID].hp != this._msg.Hp)
			{
				PartnerManager.Instance.PartnerInfos[this._msg.ParnterFighterID].hp = this._msg.Hp;
				// max_hp is set to the same value, so the partner shows as full: Hp 800 gives 800
				// of 800.
				PartnerManager.Instance.PartnerInfos[this._msg.ParnterFighterID].max_hp = this._msg.Hp;
				// The null check guards the FighterID read when no partner is attached.
				if (PlayController.Instance.components.partner != null && this._msg.ParnterFighterID == PlayController.Instance.components.partner.FighterID)
				{
					PlayController.Instance.components.attr.SetPartnerAttribValue(PartnerManager.Instance.PartnerInfos[this._msg.ParnterFighterID]);
					GUIManager.MainGUIPanel.UpdataPartnerHP(this._msg.Hp, this._msg.Hp);
					HeadTextEffectManager.Instance.UpdateHpShow(_msg.ParnterFighterID, this._msg.Hp, this._msg.Hp, 0, 0);
				}

			}

		}
	}

}
