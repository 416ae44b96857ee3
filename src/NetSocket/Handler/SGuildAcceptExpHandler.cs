/*
 * Handles the guild accept-experience reply. buildMessage decodes the bytes, and action acts only
 * when SuccTime is 1. It then records the accept state and action, stops movement, transfers the
 * player, and waits for the play action.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildAcceptExpHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_ACCEPT_EXP _msg;
		
		public SGuildAcceptExpHandler ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_ACCEPT_EXP ();
			_msg.MergeFrom (stream);
		}
		
		public string getMessageString ()
		{
			if (_msg == null) {
				return string.Empty;
			}
			return _msg.ToString ();
		}
		
		public void action ()
		{
			// Any SuccTime other than 1 leaves state untouched. Movement is stopped before
			// Transfer is called, and WaitPlayAction comes last, after ActionState has been set
			// from ChuanAction.
			if (_msg.SuccTime == 1) {
				PlayerManager.characterInfo.AcceptExpState = 1;
				PlayerManager.characterInfo.ActionState = _msg.ChuanAction;
				PlayController.Instance.components.locomotor.StopWithoutDone ();
				CServicesMap.Transfer (29, 6);
				PlayController.Instance.WaitPlayAction ();
			}
		}
	}
}
