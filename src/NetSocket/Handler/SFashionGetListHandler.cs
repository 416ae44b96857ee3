/*
 * Handles the fashion list reply. action first refreshes the fashion and mechanical armor data
 * from PlayerFashionMSG. It then redraws the attribute info on whichever of the two panels exists
 * and refreshes the player's equipment models. Last, it fires any pending one-shot callbacks, so
 * they see data that is already updated.
 */
namespace NetSocket.Handler {
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SFashionGetListHandler : IMessageHandler {
		private int _msg_id;
		private obretix_wwS_FASHION_GET_LIST _msg;
		
		public SFashionGetListHandler() {
		}
		
		public void buildMessage(byte[] data , int messageId) {
			CodedInputStream stream = new CodedInputStream(data);
			_msg = new obretix_wwS_FASHION_GET_LIST();
			_msg.MergeFrom(stream);
		}
		
		public string getMessageString() {
			if (_msg == null) {
				return string.Empty;
			}
			return _msg.ToString();
		}
		
		public void action() {
			//新时装
			PadDataManager._fasionShow.FreshFasionData (_msg.PlayerFashionMSG);
			//机械装甲
			PadDataManager._mechanicalArmorData.FreshArmorData(_msg.PlayerFashionMSG);
			if (GUIManager._Pad_FashionShow != null) GUIManager._Pad_FashionShow.ShowFashionAttributesInfo ();
			if (GUIManager._Pad_MechanicalArmor != null) GUIManager._Pad_MechanicalArmor.ShowFashionAttributesInfo ();

			// Models are refreshed only once the player controller exists and has finished
			// initialising, so a list that arrives early updates data and panels only.
			if (PlayController.Instance != null && PlayController.Instance.IsInitial) 
				PlayController.Instance.components.equipModelMgr.RefreshEquips();

			// Each callback is invoked and then cleared, so it runs once per reply. A callback
			// that sets a new one during its own invoke is wiped by the null assignment that
			// follows.
			if (PadDataManager._mechanicalArmorData.FashionActiveAction != null) {
				PadDataManager._mechanicalArmorData.FashionActiveAction.Invoke ();
				PadDataManager._mechanicalArmorData.FashionActiveAction = null;
			}

			if (PadDataManager._fasionShow.CheckRedAction != null) {
				PadDataManager._fasionShow.CheckRedAction.Invoke ();
				PadDataManager._fasionShow.CheckRedAction = null;
			}
		}
	}
}
