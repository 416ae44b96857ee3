/*
 * Decodes an obretix_wwS_SYN_XLZD_KILL_MONS packet and forwards its KillMonsNum and GetExp fields
 * to the guide panel's OnSynXLZDKillMons. action relies on buildMessage having stored the message.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SSynXLZDKillMonsHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_SYN_XLZD_KILL_MONS _msg;

		public SSynXLZDKillMonsHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			// A fresh message per packet means any field this packet omits reads as its default.
			_msg = new obretix_wwS_SYN_XLZD_KILL_MONS();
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
			GUIManager.CopyGuidePanel.OnSynXLZDKillMons(_msg.KillMonsNum, _msg.GetExp);
		}
	}
}
