
/*
 * Parses the server's BLACK_SMITH_ASCRIPTION payload. buildMessage builds a new protobuf message
 * from the raw bytes on each call. getMessageString shows the result as text, and gives an empty
 * string while no message has been parsed yet.
 */
namespace NetSocket.Handler
{
	public class SBlackSmithAscriptionHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_BLACK_SMITH_ASCRIPTION _msg;

		public SBlackSmithAscriptionHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_BLACK_SMITH_ASCRIPTION();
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
