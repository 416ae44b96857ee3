/*
 * Decodes a protobuf star spirit inlay reply and passes the spirit ID, the position and a flag to
 * the star equip data store. The flag is derived from the message's Location field.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SInlayStarSpirit : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_INLAY_XING_LING _msg;
		
		public SInlayStarSpirit()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_INLAY_XING_LING();
			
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
			// The flag is true only when Location equals 1. For example, Location 1 gives true,
			// while Location 0 or 2 gives false.
			PadDataManager._starEquipData.OnInlayStarSpiritMsgReturn(_msg.PlayerXingLingID, _msg.Pos, _msg.Location == 1);
		}
		#endregion
	}
}
