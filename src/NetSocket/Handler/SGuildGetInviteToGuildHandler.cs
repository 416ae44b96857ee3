/*
 * Handles an incoming guild invitation. buildMessage decodes the bytes, and action shows a confirm
 * dialog whose text is the localized claninvite string filled with the inviter's name and the
 * guild name.
 */
namespace NetSocket.Handler
{
	using System;
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildGetInviteToGuildHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_INVITE_TO_GUILD _msg;
		private static Action acr;
		public SGuildGetInviteToGuildHandler ()
		{
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_INVITE_TO_GUILD ();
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
			UIToolTipManager.Instance.ShowDialogTip (string.Format(SystemManager.database.GetLanguagePark("clan","claninvite"), _msg.PlayerName,_msg.GuildName),()=>
			{
				// The lambda reads _msg through the handler when the player confirms. If
				// buildMessage runs again on this instance before then, the join request uses the
				// newer guild ID. Cancel does nothing.
				CServicesGuild.SendGuildJoin(_msg.GuildID);
			}, () =>{
			} );
		}
	}
}
