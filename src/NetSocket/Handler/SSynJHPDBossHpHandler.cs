/*
 * Decodes an obretix_wwS_SYN_JHPD_BOSS_HP packet, records its message id, and sends its FighterID
 * and Hp fields to the guide panel's OnSynJHPDBossHp.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SSynJHPDBossHpHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_SYN_JHPD_BOSS_HP _msg;

		public SSynJHPDBossHpHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			
			CodedInputStream input = new CodedInputStream(data);
			// Each packet is parsed into a new message, so no field value is carried over from an
			// earlier one.
			_msg = new obretix_wwS_SYN_JHPD_BOSS_HP();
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
			GUIManager.CopyGuidePanel.OnSynJHPDBossHp(_msg.FighterID, _msg.Hp);
		}
	}
}
