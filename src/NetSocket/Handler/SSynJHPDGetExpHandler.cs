/*
 * Decodes an obretix_wwS_SYN_JHPD_GET_EXP packet, stores its message id, and passes only its
 * AddExp field to the guide panel's OnSynJHPDGetExp.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SSynJHPDGetExpHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_SYN_JHPD_GET_EXP _msg;

		public SSynJHPDGetExpHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			
			CodedInputStream input = new CodedInputStream(data);
			// Each packet is parsed into a new message, so no field value is carried over from an
			// earlier one.
			_msg = new obretix_wwS_SYN_JHPD_GET_EXP();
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
			GUIManager.CopyGuidePanel.OnSynJHPDGetExp(_msg.AddExp);
		}
	}
}
