/*
 * Decodes a protobuf ruins reset time reply and passes its ResTime value to the ruins data store's
 * UpdaetTime. buildMessage has to run before action, which reads that field.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SStartRuinsResetTimeHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_RESET_XINGXING_TIME _msg;

		public SStartRuinsResetTimeHandler ()
		{
		}

		#region IMessageHandler implementation

		public void buildMessage(byte[] data, int messageId)
        {
			CodedInputStream input = new CodedInputStream(data);

			// The message ID is not stored; only the decoded reply is kept.
			_msg = new obretix_wwS_RESET_XINGXING_TIME();

			_msg.MergeFrom(input);

		}

		public string getMessageString()
		{
			if(_msg == null)
				return string.Empty;
			
			return _msg.ToString();
		}

		public void action()
		{
			PadDataManager._RuinsData.UpdaetTime(_msg.ResTime);
		}

		#endregion
	}
}
