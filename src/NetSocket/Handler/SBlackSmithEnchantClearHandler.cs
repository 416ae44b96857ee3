
/*
 * Parses the server's BLACK_SMITH_ENCHANT_CLEAR payload. buildMessage creates a new message from
 * the bytes through a protobuf CodedInputStream. getMessageString returns the parsed message's
 * text form, or an empty string before any parse.
 */
namespace NetSocket.Handler
{
	public class SBlackSmithEnchantClearHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR _msg;

		public SBlackSmithEnchantClearHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR();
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

		}
	}

}
