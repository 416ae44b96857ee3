/*
 * Decodes an obretix_wwS_EQUIPMENT_PUT_ON packet and applies the equip to the player's bags using
 * the backpack ID, equipment ID and slot position. It then refreshes role data, red points and the
 * main task.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SEquipmentPutOnHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_EQUIPMENT_PUT_ON _msg;

		public SEquipmentPutOnHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			_msg = new obretix_wwS_EQUIPMENT_PUT_ON();
			_msg.MergeFrom(input);
		}
		
		public string getMessageString()
		{
			if (_msg == null) {
				return String.Empty;
			}
			return _msg.ToString();
		}
		
		public void action()
		{
			PlayerManager.bagPacks.OnEquipmentPutOn(_msg.PlayerBackpackID, _msg.EquipmentID, _msg.Pos);
			// Advanced data is re-fetched only while the role info panel exists, and it uses that
			// panel's current nowStep.
			if (GUIManager._Pad_RoleInfo != null)
			{
				PadDataManager._roleInfoData.GetAdvancedData(GUIManager._Pad_RoleInfo.nowStep);
			}
			// The role-equip and bag red points are both rechecked, because the equip changes
			// state in each of them.
			GUIManager.MainGUIPanel.CheckRedPoint(RedPointIndex.ROLE_EQUIP);
			GUIManager.MainGUIPanel.CheckRedPoint(RedPointIndex.BAG);
            PadDataManager._missionData.UpDateMainTask();
		}
	}
}
