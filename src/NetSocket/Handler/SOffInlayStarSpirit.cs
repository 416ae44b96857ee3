/*
 * Decodes a protobuf reply for removing an inlaid star spirit and passes only the spirit ID to the
 * star equip data store. buildMessage has to run before action reads that ID.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SOffInlayStarSpirit : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_PUT_DOWN_XING_LING _msg;
		
		public SOffInlayStarSpirit()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_PUT_DOWN_XING_LING();
			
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
			// No position is sent; the store receives only the spirit ID.
			PadDataManager._starEquipData.OnOffInlayStarSpiritMsgReturn(_msg.PlayerXingLingID);
		}
		#endregion
	}
}
