/*
 * Decodes an obretix_wwS_ENTER_QZBG packet, records its message id, and passes the message to the
 * guide panel's OnEnterQZBG when action runs.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SEnterQZBGHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_ENTER_QZBG _msg;

		public SEnterQZBGHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			
			CodedInputStream input = new CodedInputStream(data);
			// A new instance per packet keeps earlier fields from being merged into this one.
			_msg = new obretix_wwS_ENTER_QZBG();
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
			GUIManager.CopyGuidePanel.OnEnterQZBG(_msg);
		}
	}
}
