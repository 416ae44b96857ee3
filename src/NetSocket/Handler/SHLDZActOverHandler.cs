/*
 * Decodes an obretix_wwS_HLDZ_ACT_OVER packet. action then notifies the guide panel through
 * OnHLDZActOver without passing any message fields.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SHLDZActOverHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_HLDZ_ACT_OVER _msg;

		public SHLDZActOverHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			// A fresh message is created for each packet before merging.
			_msg = new obretix_wwS_HLDZ_ACT_OVER();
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
			GUIManager.CopyGuidePanel.OnHLDZActOver();
		}
	}
}
