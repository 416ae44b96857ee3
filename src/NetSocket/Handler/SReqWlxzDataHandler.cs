/*
 * Decodes an obretix_wwS_REQ_WLXZ_DATA packet and hands the whole message to the activity hall
 * panel's OnReqWlxzData when action runs.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SReqWlxzDataHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_REQ_WLXZ_DATA _msg;

		public SReqWlxzDataHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			// Parsing into a fresh message keeps each reply's fields separate.
			_msg = new obretix_wwS_REQ_WLXZ_DATA();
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
			GUIManager.ActivityHallPanel.OnReqWlxzData(_msg);
		}
	}
}
