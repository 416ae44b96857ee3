/*
 * Handles obretix_wwS_QUIT_MAP. It marks a map change when MapID differs from the current map,
 * requests entry to MapID and stops the player AI. It then restores the main UI, closes open copy
 * panels, asks a non-leader to follow when hasTwoMate is true, shows the tooltip panel and closes
 * the boss ranking. Last, it runs any camp war leave callback once.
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
	/// 退出地图
	/// </summary>
	public class SQuitMapHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_QUIT_MAP _msg;
		
		public SQuitMapHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_QUIT_MAP();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			// Sets the flag only when no change is in progress and the ids differ. For example,
			// with current id 3 and MapID 5 the flag is set; with MapID 3 it is left as is, but
			// SendEnterMap still runs.
			if(!SystemManager.IsChangingMap && _msg.MapID != MapManager.Instance.currentId){
				SystemManager.IsChangingMap = true;
            }
			CServicesMap.SendEnterMap(_msg.MapID);
			PlayController.Instance.components.aiMgr.stop();
			
			GUIManager.MainGUIPanel.ShowMainUI();
           
			if(GUIManager.CopyGuidePanel.IsShow()) GUIManager.CopyGuidePanel.ShowPad(false);
			if(GUIManager.CopyEndPanel.IsShow()) GUIManager.CopyEndPanel.ShowPad(false);
			
			if(PadDataManager._teamData.hasTwoMate && !PadDataManager._teamData.IsLeader){
				CServicesTeam.SendFollowSelf(1);
			}
			UIToolTipManager.Instance.ShowTipPanel(true);
		    GUIManager.MainGUIPanel.ClosePersonBossBang(true);
			
			if(PadDataManager._campfightData.OnLeaveCampWarAc != null) {
				// The callback is cleared right after it runs, so a later quit does not fire it
				// again unless it is registered anew.
				PadDataManager._campfightData.OnLeaveCampWarAc();
				PadDataManager._campfightData.OnLeaveCampWarAc = null;
			}
		}
		
	}
}
