/*
 * Decodes an obretix_wwS_QZBG_BOX_REFRESH packet, records its message id, and forwards only the
 * FighterID field to the guide panel's OnQZBGBoxRefresh.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SQZBGBoxRefreshHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_QZBG_BOX_REFRESH _msg;

		public SQZBGBoxRefreshHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			
			CodedInputStream input = new CodedInputStream(data);
			// Each call parses into a fresh message, so unset fields read as protobuf defaults.
			_msg = new obretix_wwS_QZBG_BOX_REFRESH();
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
			GUIManager.CopyGuidePanel.OnQZBGBoxRefresh(_msg.FighterID);
		}
	}
}
