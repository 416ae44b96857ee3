/*
 * Decodes an obretix_wwS_ENTER_HLDZ packet and passes it unchanged to the guide panel's
 * OnEnterHLDZ. buildMessage must run before action.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SEnterHLDZHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_ENTER_HLDZ _msg;

		public SEnterHLDZHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			// A new message per call stops fields of an earlier packet from merging in.
			_msg = new obretix_wwS_ENTER_HLDZ();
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
			GUIManager.CopyGuidePanel.OnEnterHLDZ(_msg);
		}
	}
}
