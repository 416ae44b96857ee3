/*
 * Handles a server reply that adds exp to one bag entry. buildMessage parses the raw bytes into a
 * fresh protobuf message. action passes that entry's PlayerBackPackId and Exp to
 * PadDataManager._bagData.AddBaohuExp, and it needs buildMessage to have run first.
 */
using com.game.data.bean;
using com.game.data;
namespace NetSocket.Handler
{
    public class SBaohuExp : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_BAOHU_EXP _msg;

		public SBaohuExp() : base()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			Google.Protobuf.CodedInputStream _input = new Google.Protobuf.CodedInputStream(data);

			this._msg = new Com.Message.obretix_wwS_BAOHU_EXP();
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
			PadDataManager._bagData.AddBaohuExp(_msg.PlayerBackPackId, _msg.Exp);
		}
	}

}
