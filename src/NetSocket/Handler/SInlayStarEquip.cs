/*
 * Decodes a protobuf star equip inlay reply and passes the equip ID, the slot position and the
 * inlaid item ID to the star equip data store. buildMessage has to run before action, which reads
 * those fields.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SInlayStarEquip : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_INLAY_STAR_PRECIOUS _msg;
		
		public SInlayStarEquip()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_INLAY_STAR_PRECIOUS();
			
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
			// SpPos is the slot argument here, whereas SComposeStarEquip passes its Pos field to
			// the same callback.
			PadDataManager._starEquipData.OnInlayStarEquipMsgReturn(_msg.PlayerStarpreciousID, _msg.SpPos, _msg.ItemID);
		}
		#endregion
	}
}
