/*
 * Decodes an obretix_wwS_WLXZ_OVER packet, stores its message id, and passes its Result field to
 * the guide panel's OnWlxzOver when action runs.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SWLXZOverHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_WLXZ_OVER _msg;

		public SWLXZOverHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			
			CodedInputStream input = new CodedInputStream(data);
			// Each call parses into a fresh instance, so no result carries over from an earlier
			// packet.
			_msg = new obretix_wwS_WLXZ_OVER();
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
			GUIManager.CopyGuidePanel.OnWlxzOver(_msg.Result);
		}
	}
}
