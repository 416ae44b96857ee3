
/*
 * Parses the server's BLACK_SMITH_ASCRIPTION_UPLEVEL payload. buildMessage wraps the bytes in a
 * CodedInputStream and merges them into a newly created message. getMessageString prints that
 * message, or returns an empty string if buildMessage has not run.
 */
namespace NetSocket.Handler
{
	public class SBlackSmithAscriptionUplevelHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL _msg;

		public SBlackSmithAscriptionUplevelHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_BLACK_SMITH_ASCRIPTION_UPLEVEL();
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
