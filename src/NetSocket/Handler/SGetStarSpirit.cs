/*
 * Decodes a protobuf star spirit data reply and hands the whole decoded message to the star equip
 * data store. SChangeStarSpirit calls the same callback name with only a type value.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SGetStarSpirit : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GET_XING_LING _msg;
		
		public SGetStarSpirit()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_GET_XING_LING();
			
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
			// This call passes the full message, not one field of it.
			PadDataManager._starEquipData.OnGetStarSpiritDataMsgReturn(_msg);
		}
		#endregion
	}
}
