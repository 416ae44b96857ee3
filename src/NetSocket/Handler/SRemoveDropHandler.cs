/*
 * Handles a server notice that a dropped item is gone. buildMessage keeps the message id and
 * parses the bytes. action passes the message's DropID to DropItemManager.RemoveDropItem, so
 * action needs buildMessage to have run first.
 */
using com.game.data;

namespace NetSocket.Handler
{
	public class SRemoveDropHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_REMOVE_DROP _msg;

		public SRemoveDropHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;

			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_REMOVE_DROP();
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
			DropItemManager.Instance.RemoveDropItem(this._msg.DropID);
		}
	}

}
