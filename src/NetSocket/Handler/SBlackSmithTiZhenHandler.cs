
/*
 * Parses a BLACKSMITH_TIZHEN reply into a new protobuf message. action hands the whole message to
 * PadDataManager._buildEquip.OnTiZhenMsgReturn. action reads _msg without a null check, so
 * buildMessage must run first.
 */
namespace NetSocket.Handler
{
	public class SBlackSmithTiZhenHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_BLACKSMITH_TIZHEN _msg;

		public SBlackSmithTiZhenHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_BLACKSMITH_TIZHEN();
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
            PadDataManager._buildEquip.OnTiZhenMsgReturn(_msg);
        }
	}

}
