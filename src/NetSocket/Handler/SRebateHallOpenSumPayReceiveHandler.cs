/*
 * Reacts to an open-sum-pay receive reply. buildMessage parses _msg, and action reads no field
 * from it; it only asks an open first-charge panel to rebuild its total data.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
	public class SRebateHallOpenSumPayReceiveHandler : IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_REBATE_HALL_OPEN_SUM_PAY_RECEIVE _msg;

		public SRebateHallOpenSumPayReceiveHandler()
		{
		}

		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			this._msg = new obretix_wwS_REBATE_HALL_OPEN_SUM_PAY_RECEIVE();
			this._msg.MergeFrom(input);
		}

		public string getMessageString()
		{
			return (this._msg != null) ? this._msg.ToString() : string.Empty;
		}

		public void action()
		{
			// Nothing happens when the panel is closed.
			if (GUIManager.Pad_FirstCharge != null)
			{
				GUIManager.Pad_FirstCharge.InitTotalData();
			}
		}
	}
}
