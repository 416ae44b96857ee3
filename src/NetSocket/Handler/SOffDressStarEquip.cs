/*
 * Decodes a protobuf reply for taking off a star equip and reports it through the same dress
 * callback that SDressStarEquip uses. The state argument is fixed at 0, and only the equip ID is
 * read from the message.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SOffDressStarEquip : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_PUT_DOWN_STAR_PRECIOUS _msg;
		
		public SOffDressStarEquip()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_PUT_DOWN_STAR_PRECIOUS();
			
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
			// The literal 0 stands in for DressState here, so the store receives a take-off
			// through its dress path.
			PadDataManager._starEquipData.OnDressStarEquipMsgReturn(_msg.PlayerStarpreciousID, 0);
		}
		#endregion
	}
}
