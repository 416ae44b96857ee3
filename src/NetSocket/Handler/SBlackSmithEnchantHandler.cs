
namespace NetSocket.Handler
{
	/// <summary>
	/// Decodes the message only; action leaves state untouched.
	/// </summary>
	public class SBlackSmithEnchantHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_BLACK_SMITH_ENCHANT _msg;

		public SBlackSmithEnchantHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_BLACK_SMITH_ENCHANT();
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

		/// <summary>
		/// The message is ignored after decoding.
		/// </summary>
		public void action()
		{
			
		}
	}

}
