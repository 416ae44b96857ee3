/*
 * Decodes a protobuf reply for clearing an inlay and passes the equip ID and slot position to the
 * store's clear callback. The item argument is fixed at 0 rather than read from the message.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SInlayStarEquipClear : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR _msg;
		
		public SInlayStarEquipClear()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR();
			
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
			// The third argument is the literal 0; no item field of the reply is read.
			PadDataManager._starEquipData.OnInlayStarEquipClearMsgReturn(_msg.PlayerStarpreciousID, _msg.Pos, 0);
		}
		#endregion
	}
}
