/*
 * Decodes obretix_wwS_ENTER_INSTANCE. action passes the message, or its InstanceID, to the copy
 * guide panel, copymapData, the team data and the main panel's boss ranking setup, then leaves the
 * current map and hides the tooltip panel.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
	public class SEnterInstanceHandler : IMessageHandler
	{
		int _msg_id;
		obretix_wwS_ENTER_INSTANCE _msg;
		
		public SEnterInstanceHandler ()
		{

		}
		
		public void buildMessage(byte[] data, int messageId){
			this._msg_id = messageId;
			
			CodedInputStream nStream = new CodedInputStream(data);
			
			this._msg = new obretix_wwS_ENTER_INSTANCE();
			this._msg.MergeFrom(nStream);
		}
		
		public string getMessageString(){
			if(_msg == null) return string.Empty;
			return _msg.ToString();
		}
		
		public void action(){
			GUIManager.CopyGuidePanel.OnEnterInstance(_msg);
			GameDataManager.copymapData.SetInstance( _msg );
			PadDataManager._teamData.OnEnterCopyMap( _msg.InstanceID );
            GUIManager.MainGUIPanel.InitPersonBossBang(_msg);
			//离开地图
			GUIManager.MainGUIPanel.OnLeaveCurMap();

            // Passing false hides the tooltip panel. SQuitMapHandler passes true to show it again
            // when the map is quit.
            UIToolTipManager.Instance.ShowTipPanel(false);
		}
	}
}
