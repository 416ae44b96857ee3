/*
 * Passes a synced skill release from the server to each group of fighters. buildMessage stores the
 * id and parses the bytes. action gives the same message to the player controller, remote players,
 * monsters and partners in that order, each through its own HandleReleaseSkill.
 */
using com.game.data;
using UnityEngine;


namespace NetSocket.Handler
{
	public class SSyncReleaseSkill : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.S_SYNC_RELEASE_SKILL _msg;

		public SSyncReleaseSkill() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;

			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.S_SYNC_RELEASE_SKILL();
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
			PlayController.Instance.HandleReleaseSkill(this._msg);
			RemotePlayerManager.Instance.HandleReleaseSkill(this._msg);
			MonsterManager.Instance.HandleReleaseSkill(this._msg);
			PartnerManager.Instance.HandleReleaseSkill(this._msg);
		}
	}

}
