/*
 * Decodes obretix_wwS_ENTER_JCT and forwards only its JctID and EndTime to the copy guide panel,
 * then hides the tooltip panel. No other field of the message is read here.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SEnterJctHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_ENTER_JCT _msg;
		
		public SEnterJctHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_ENTER_JCT();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			GUIManager.CopyGuidePanel.OnEnterJct(_msg.JctID,_msg.EndTime);

            // Hides the tooltip panel, as instance entry does; SQuitMapHandler shows it again with
            // true.
            UIToolTipManager.Instance.ShowTipPanel(false);
		}
	}
}
