
/*
 * Parses a BLACKSMITH_COMPOSE reply from raw bytes into a fresh protobuf message. action passes
 * the whole message to PadDataManager._buildEquip.OnBlackSmithCompose. action depends on
 * buildMessage having set _msg, since it does no null check.
 */
namespace NetSocket.Handler
{
	public class SBlackSmithComposeHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_BLACKSMITH_COMPOSE _msg;

		public SBlackSmithComposeHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_BLACKSMITH_COMPOSE();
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
            PadDataManager._buildEquip.OnBlackSmithCompose(_msg);
        }
	}

}
