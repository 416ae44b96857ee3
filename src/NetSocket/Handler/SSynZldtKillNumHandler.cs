/*
 * Decodes obretix_wwS_SYN_ZLDT_KILL_NUM and passes its KillNum to CopyGuidePanel.RefreshKillNum,
 * updating the count that SEnterZLDTHandler first copies on entry.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SSynZldtKillNumHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_SYN_ZLDT_KILL_NUM _msg;
		
		public SSynZldtKillNumHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_SYN_ZLDT_KILL_NUM();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			// Only KillNum is read; the panel receives the raw value with no check.
			GUIManager.CopyGuidePanel.RefreshKillNum(_msg.KillNum);
		}
	}
}
