/*
 * Handles a fashion-due notice. buildMessage decodes the bytes into a new message, and action
 * forwards it to the fashion show data's OnFashionDueMsgReturn, so parsing must happen before
 * action.
 */
namespace NetSocket.Handler {
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SFashionDueHandler : IMessageHandler {
		private int _msg_id;
		private obretix_wwS_FASHION_DUE _msg;
		
		public SFashionDueHandler() {
		}
		
		public void buildMessage(byte[] data , int messageId) {
			CodedInputStream stream = new CodedInputStream(data);
			_msg = new obretix_wwS_FASHION_DUE();
			_msg.MergeFrom(stream);
		}
		
		public string getMessageString() {
			if (_msg == null) {
				return string.Empty;
			}
			return _msg.ToString();
		}
		
		public void action() {
			PadDataManager._fasionShow.OnFashionDueMsgReturn (_msg);
		}
	}
}
