
/*
 * Parses a BLACK_SMITH_BESET_CLEAR reply into a protobuf message in buildMessage. action hands the
 * whole message to PadDataManager._buildEquip.OnBlackSmithBesetClear. action reads _msg without a
 * null check, so buildMessage must be called first.
 */
namespace NetSocket.Handler
{
	public class SBlackSmithBesetClearHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_BLACK_SMITH_BESET_CLEAR _msg;

		public SBlackSmithBesetClearHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_BLACK_SMITH_BESET_CLEAR();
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
            PadDataManager._buildEquip.OnBlackSmithBesetClear(_msg);
        }
	}

}
