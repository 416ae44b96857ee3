/*
 * Decodes obretix_wwS_REFRESH_BOSS_DMG_RANK. If the main panel exists, it makes sure the rank tab
 * is visible and selected, then passes the message to UpdateBangRankList.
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
	/// 刷新boss排行榜
	/// </summary>
	public class SRefreshBossDmgRank : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_REFRESH_BOSS_DMG_RANK _msg;
		
		public SRefreshBossDmgRank ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_REFRESH_BOSS_DMG_RANK();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			// With no main panel the message is dropped; neither the tab nor the list is touched.
			if(GUIManager.MainGUIPanel != null)
			{
				// Runs only when the rank tab object is inactive. It activates the object, sets
				// the team and task toggles off and the rank toggle on, then calls
				// OnClickToogleBang. Later messages find the tab active and go straight to the
				// list update.
				if(!GUIManager.MainGUIPanel.Bangtog.gameObject.activeSelf)
				{
					GUIManager.MainGUIPanel.Bangtog.gameObject.SetActive(true);
					GUIManager.MainGUIPanel.teamtog.Set(false);
					GUIManager.MainGUIPanel.Bangtog.Set(true);
					GUIManager.MainGUIPanel.tasktog.Set(false);
					GUIManager.MainGUIPanel.OnClickToogleBang();
				}
				
				GUIManager.MainGUIPanel.UpdateBangRankList(_msg);
			}
		}
	}
}
