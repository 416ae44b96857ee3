/*
 * Decodes an obretix_wwS_ENTER_WLXZ packet, records its message id, and forwards the message to
 * the guide panel's OnEnterWlxz. action depends on buildMessage having run.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SEnterWLXZHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_ENTER_WLXZ _msg;

		public SEnterWLXZHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			
			CodedInputStream input = new CodedInputStream(data);
			// Each call parses into a fresh message, so no field survives from a previous packet.
			_msg = new obretix_wwS_ENTER_WLXZ();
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
            GUIManager.CopyGuidePanel.OnEnterWlxz(_msg);
		}
	}
}
