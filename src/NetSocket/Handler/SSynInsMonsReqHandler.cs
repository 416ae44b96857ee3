/*
 * Decodes obretix_wwS_SYN_INS_MONS_SEQ and passes only its MonsSeq value to
 * CopyGuidePanel.OnSynInsMonsReq. The copy guide panel is also the target of the enter and boss
 * state handlers.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	/// <summary>
	/// S 
	/// 当前信息
	/// </summary>
	public class SSynInsMonsReqHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_SYN_INS_MONS_SEQ _msg;
		
		public SSynInsMonsReqHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_SYN_INS_MONS_SEQ();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			// Only MonsSeq is taken from the message; all other fields are unused here.
			GUIManager.CopyGuidePanel.OnSynInsMonsReq(_msg.MonsSeq);
		}
	}
}
