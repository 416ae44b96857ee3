/*
 * Decodes an obretix_wwS_SYN_WLXZ_STEP packet, records its message id, and sends its Step and
 * NextTime fields to the guide panel's OnSynWlxzStep.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SSynWLXZStepHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_SYN_WLXZ_STEP _msg;

		public SSynWLXZStepHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			
			CodedInputStream input = new CodedInputStream(data);
			// A fresh message per packet means any field this packet omits reads as its default.
			_msg = new obretix_wwS_SYN_WLXZ_STEP();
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
			GUIManager.CopyGuidePanel.OnSynWlxzStep(_msg.Step, _msg.NextTime);
		}
	}
}
