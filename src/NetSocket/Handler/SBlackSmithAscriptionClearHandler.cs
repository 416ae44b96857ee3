
/*
 * Parses the server's BLACK_SMITH_ASCRIPTION_CLEAR payload. buildMessage reads the bytes through a
 * protobuf CodedInputStream into a new message object, replacing any earlier one. getMessageString
 * returns that message as text, or an empty string before anything has been parsed.
 */
namespace NetSocket.Handler
{
	public class SBlackSmithAscriptionClearHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR _msg;

		public SBlackSmithAscriptionClearHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_BLACK_SMITH_ASCRIPTION_CLEAR();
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
