/*
 * Handles a notice that a fighter revived. buildMessage stores the message id and parses the bytes
 * into a protobuf message. action hands the whole message to RemotePlayerManager.Relive, so it
 * must follow buildMessage.
 */
using com.game.data.bean;
using com.game.data;


namespace NetSocket.Handler
{
	public class SSomebodyRevivalHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_SOMEBODY_REVIVAL _msg;

		public SSomebodyRevivalHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			this._msg_id = messageId;

			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_SOMEBODY_REVIVAL();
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
			RemotePlayerManager.Instance.Relive(this._msg);
		}
	}

}
