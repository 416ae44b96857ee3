/*
 * Decodes an obretix_wwS_QZBG_BOX_OPENED packet, stores its message id, and sends its FighterID
 * and RevialTime fields to the guide panel's OnQZBGBoxOpened.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SQZBGBoxOpenedHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_QZBG_BOX_OPENED _msg;

		public SQZBGBoxOpenedHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			
			CodedInputStream input = new CodedInputStream(data);
			// Each call parses into a fresh message, so unset fields read as protobuf defaults.
			_msg = new obretix_wwS_QZBG_BOX_OPENED();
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
			GUIManager.CopyGuidePanel.OnQZBGBoxOpened(_msg.FighterID, _msg.RevialTime);
		}
	}
}
