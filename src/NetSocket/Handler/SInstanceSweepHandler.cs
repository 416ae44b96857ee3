/*
 * Decodes obretix_wwS_INSTANCE_SWEEP but reads none of its fields. action only asks the boss
 * panel, if it exists, to refresh with UpdatePersonalBoss.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SInstanceSweepHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_INSTANCE_SWEEP _msg;
		
		public SInstanceSweepHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_INSTANCE_SWEEP();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
            // Pad_Boss can be null when that panel is not set up. The refresh is then skipped and
            // the reply changes nothing.
            if (GUIManager.Pad_Boss != null)
            {
                GUIManager.Pad_Boss.UpdatePersonalBoss();
            }
		}
	}
}
