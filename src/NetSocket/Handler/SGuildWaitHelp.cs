/*
 * Decodes obretix_wwS_GUILD_CARRY_WANT_HELP and passes the whole message to
 * _guildFreightData.OnWaitHelpMsgReturn, alongside the submit replies that the same object
 * handles.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SGuildWaitHelp : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_GUILD_CARRY_WANT_HELP _msg;
		
		public SGuildWaitHelp ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_GUILD_CARRY_WANT_HELP();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			// The freight data object reads the message; this handler looks at none of its fields.
			PadDataManager._guildFreightData.OnWaitHelpMsgReturn (_msg);
		}


	}
}
