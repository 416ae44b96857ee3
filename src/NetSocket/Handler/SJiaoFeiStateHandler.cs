/*
 * Decodes an obretix_wwS_JIAOFEI_NPC_STATE packet and passes the whole message to the NPC
 * manager's SetJiaoFeiNpcState. buildMessage must run before action.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SJiaoFeiStateHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_JIAOFEI_NPC_STATE _msg;

		public SJiaoFeiStateHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			// A fresh message per call keeps fields from a previous packet out.
			_msg = new obretix_wwS_JIAOFEI_NPC_STATE();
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
			NpcManager.Instance.SetJiaoFeiNpcState(_msg);
		}
	}
}
