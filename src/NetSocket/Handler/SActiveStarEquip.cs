/*
 * Decodes a protobuf reply for activating a star equip and hands the whole decoded message to the
 * star equip data store. buildMessage has to run before action, because action reads the message
 * that buildMessage stores.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SActiveStarEquip : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_ACTIVE_STAR_PRECIOUS _msg;
		
		public SActiveStarEquip()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			// Each call builds a fresh message, so no fields from an earlier reply get merged into
			// this one.
			_msg = new obretix_wwS_ACTIVE_STAR_PRECIOUS();
			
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
			PadDataManager._starEquipData.OnActiveStarEquipMsgReturn(_msg);
		}
		#endregion
	}
}
