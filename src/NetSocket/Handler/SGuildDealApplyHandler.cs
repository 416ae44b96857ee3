/*
 * Handles the reply to dealing with a guild application. buildMessage decodes the bytes into a new
 * message, and action forwards it to the clan data's HandleApplyResult, so buildMessage must run
 * first.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildDealApplyHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_DEAL_APP _msg;
		
		public SGuildDealApplyHandler ()
		{
		}
		
		public void action ()
		{
			GameDataManager.clanData.HandleApplyResult (_msg);
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_DEAL_APP ();
			_msg.MergeFrom (stream);
		}
		
		public string getMessageString ()
		{
			if (_msg == null) {
				return string.Empty;
			}
			return _msg.ToString ();
		}
	}
}
