/*
 * Handles the guild info reply. action hands the message to the clan data and builds a title from
 * the guild name and the player's position text, which goes on the head display. It refreshes the
 * skill panel if that panel is showing, fires pending freight callbacks, and ends with a red point
 * check. Since action reads fields of _msg directly, buildMessage must have run first.
 */
namespace NetSocket.Handler
{
	using System;
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGetGuildInfoHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_GET_INFO _msg;
		
		public SGetGuildInfoHandler ()
		{
		}
		
		public void action ()
		{
			GameDataManager.clanData.WhenGetGuildInfo (_msg);
			String position = string.Empty;
			// Positions 1 to 5 each pick a localized text entry. For example, 2 looks up
			// "Presbyter". Any other value leaves position empty, so the title is the guild name
			// followed only by the separator.
			switch (_msg.PlayerMsg.Position) {
			case 1:
			position = UIUtility.GetHtmlText("UITileClanLog","Leader");
				break;
			
			case 2:
			position = UIUtility.GetHtmlText("UITileClanLog","Presbyter");
				break;
			
			case 3:
			position = UIUtility.GetHtmlText("UITileClanLog","Hufa");
				break;
			
			case 4:
			position = UIUtility.GetHtmlText("UITileClanLog","Zhanglao");
				break;
			
			case 5:
				position = UIUtility.GetHtmlText("UITileClanLog","normal");
				break;
			}

			string schoolName = _msg.Guild.GuildName + "倪" + position;
			// The head display is updated only while the character's clanid is positive. The guild
			// ID is cast to uint for that call.
			if (PlayerManager.characterInfo.clanid > 0) {
				GUIManager.headsDisplay.UpdateSchool (PlayController.Instance, schoolName, (uint)_msg.Guild.GuildID, true);
			}

			//帮派武 刷新
			if (GUIManager._Pad_Skill != null && GUIManager._Pad_Skill.IsShow ()) {
				GUIManager._Pad_Skill.GuWushuInit ();
			}

			// Pending freight callbacks fire only while the freight panel exists and is shown.
			// Otherwise they stay set until a later info reply finds the panel open. Each one is
			// cleared after it is invoked.
			if (GUIManager._Pad_GuildFreight != null && GUIManager._Pad_GuildFreight.IsShow ()) {
				if (GUIManager._Pad_GuildFreight.SendFreightMsgAC != null) {
					GUIManager._Pad_GuildFreight.SendFreightMsgAC.Invoke ();
					GUIManager._Pad_GuildFreight.SendFreightMsgAC = null;
				}

				if (GUIManager._Pad_GuildFreight.SubmitAllAC != null) {
					GUIManager._Pad_GuildFreight.SubmitAllAC.Invoke ();
					GUIManager._Pad_GuildFreight.SubmitAllAC = null;
				}
			}

			GUIManager.ClanPanel.CheckRedPoint (3);
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_GET_INFO ();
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
