/*
 * Decodes an obretix_wwS_START_OPEN_QZBG_BOX packet and stores its message id. action has an empty
 * body, so the parsed message only shows up through getMessageString.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SStartOpenQZBGBoxHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_START_OPEN_QZBG_BOX _msg;

		public SStartOpenQZBGBoxHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			
			CodedInputStream input = new CodedInputStream(data);
			// A fresh message per packet stops fields from merging across calls.
			_msg = new obretix_wwS_START_OPEN_QZBG_BOX();
			_msg.MergeFrom(input);
		}
		
		public string getMessageString()
		{
			if (_msg == null) {
				return String.Empty;
			}
			return _msg.ToString();
		}
		
		public void action()
		{
		}
	}
}
