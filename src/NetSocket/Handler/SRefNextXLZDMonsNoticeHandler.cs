/*
 * Decodes an obretix_wwS_REF_NEXT_XLZD_MONS_NOTICE packet and passes its MonsSeq and NextTime
 * fields to the guide panel's OnRefNextXLZDMonsNotice. buildMessage must precede action.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SRefNextXLZDMonsNoticeHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_REF_NEXT_XLZD_MONS_NOTICE _msg;

		public SRefNextXLZDMonsNoticeHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			// A fresh message each time keeps the previous packet's fields out.
			_msg = new obretix_wwS_REF_NEXT_XLZD_MONS_NOTICE();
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
            GUIManager.CopyGuidePanel.OnRefNextXLZDMonsNotice(_msg.MonsSeq, _msg.NextTime);
		}
	}
}
