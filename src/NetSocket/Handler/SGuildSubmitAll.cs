/*
 * Decodes obretix_wwS_GUILD_CARRY_SUBMIT_ALL and passes the whole message to
 * PadDataManager._guildFreightData.OnSubmitAllMsgReturn. SGuildSubmitOne and SGuildWaitHelp send
 * their replies to the same freight data object.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SGuildSubmitAll : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_GUILD_CARRY_SUBMIT_ALL _msg;
		
		public SGuildSubmitAll ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_GUILD_CARRY_SUBMIT_ALL();
			// If MergeFrom throws on malformed bytes, _msg has already been set to the new
			// instance, so it is left non-null but partly filled.
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			PadDataManager._guildFreightData.OnSubmitAllMsgReturn (_msg);

		}
	}
}
