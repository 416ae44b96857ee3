/*
 * Decodes a protobuf reply for dressing a star equip and passes the equip's ID and its DressState
 * to the star equip data store. SOffDressStarEquip calls the same callback with 0 in the state
 * argument.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SDressStarEquip : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_DRESS_STAR_PRECIOUS _msg;
		
		public SDressStarEquip()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_DRESS_STAR_PRECIOUS();
			
			_msg.MergeFrom(input);
		}
		
		public string getMessageString()
		{
			if(_msg == null)
				return string.Empty;
			
			return _msg.ToString();
		}
		
		public void action()
		{
			// DressState is passed through as received, with no mapping.
			PadDataManager._starEquipData.OnDressStarEquipMsgReturn(_msg.PlayerStarpreciousID, _msg.DressState);
		}
		#endregion
	}
}
