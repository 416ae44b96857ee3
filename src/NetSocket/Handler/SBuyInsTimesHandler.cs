/*
 * Decodes an obretix_wwS_BUY_INS_TIMES payload in buildMessage, and action passes its PitMsg to
 * GameDataManager.copymapData.OnBuyInsTimes. Call buildMessage first, because action reads _msg
 * without a null check.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SBuyInsTimesHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_BUY_INS_TIMES _msg;
		
		public SBuyInsTimesHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_BUY_INS_TIMES();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			// _msg is null only before buildMessage has run, so logging an unbuilt handler gives
			// an empty string.
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			GameDataManager.copymapData.OnBuyInsTimes(_msg.PitMsg);
		}
	}
}
