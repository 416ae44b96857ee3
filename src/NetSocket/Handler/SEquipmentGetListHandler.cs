/*
 * Decodes an obretix_wwS_EQUIPMENT_GET_LIST packet, applies the equipment list to the player's bag
 * packs, and then asks the mission data to update the main task.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SEquipmentGetListHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_EQUIPMENT_GET_LIST _msg;

		public SEquipmentGetListHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			_msg = new obretix_wwS_EQUIPMENT_GET_LIST();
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
			PlayerManager.bagPacks.OnEquipmentGetList(_msg);
            // This runs only after OnEquipmentGetList has taken the new list.
            PadDataManager._missionData.UpDateMainTask();
		}
	}
}
