/*
 * Decodes an obretix_wwS_EQUIPMENT_DUE packet and removes the listed backpack IDs from the
 * player's equipment pack index. The bag view is refreshed once for every ID that was actually
 * removed.
 */
using System.Collections.Generic;
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SEquipmentDueHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_EQUIPMENT_DUE _msg;

		public SEquipmentDueHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			_msg = new obretix_wwS_EQUIPMENT_DUE();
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
			// An empty or null ID list skips the loop entirely.
			if ((_msg.PlayerBackpackID != null) && (_msg.PlayerBackpackID.Count > 0)){
				foreach (int playerpackid in _msg.PlayerBackpackID)
				{
					// IDs that are not in the index are ignored. A duplicate ID is removed once,
					// because its second occurrence no longer matches.
					if (PlayerManager.bagPacks.EquipmentPackIndexs.ContainsKey(playerpackid))
					{
						PlayerManager.bagPacks.EquipmentPackIndexs.Remove(playerpackid);
						// This runs inside the loop, so three removed IDs cause three
						// SetEquipments calls.
						PadDataManager._bagData.SetEquipments();
					}
				}
			}
		}
	}
}
