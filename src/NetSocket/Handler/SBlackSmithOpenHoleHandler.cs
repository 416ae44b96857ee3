
/*
 * Parses a BLACKSMITH_OPEN_HOLE reply into a fresh protobuf message. action passes the entire
 * message to PadDataManager._buildEquip.OnBlackSmithOpenHole. buildMessage has to run before
 * action, which reads _msg unchecked.
 */
namespace NetSocket.Handler
{
	public class SBlackSmithOpenHoleHandler : IMessageHandler
	{
		private int _msg_id;
		private Com.Message.obretix_wwS_BLACKSMITH_OPEN_HOLE _msg;

		public SBlackSmithOpenHoleHandler() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_BLACKSMITH_OPEN_HOLE();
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
            PadDataManager._buildEquip.OnBlackSmithOpenHole(_msg);
        }
	}

}
