/*
 * Decodes an obretix_wwS_OPEN_QZBG_BOX packet, stores its message id, and passes only its Type and
 * AddValue fields to the guide panel's OnOpenQZBGBOX.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SOpenQZBGBoxHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_OPEN_QZBG_BOX _msg;

		public SOpenQZBGBoxHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			
			CodedInputStream input = new CodedInputStream(data);
			// Creating the message before MergeFrom keeps each packet's fields separate.
			_msg = new obretix_wwS_OPEN_QZBG_BOX();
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
			GUIManager.CopyGuidePanel.OnOpenQZBGBOX(_msg.Type, _msg.AddValue);
		}
	}
}
