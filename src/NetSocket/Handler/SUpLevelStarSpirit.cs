/*
 * Decodes a protobuf star spirit level-up reply and hands the whole message to the star equip data
 * store's OnComposeStarSpiritMsgReturn. buildMessage has to run before action.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SUpLevelStarSpirit : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_UPLV_XING_LING _msg;
		
		public SUpLevelStarSpirit()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_UPLV_XING_LING();
			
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
			// The level-up reply goes through the store's compose callback, not a separate
			// level-up one.
			PadDataManager._starEquipData.OnComposeStarSpiritMsgReturn(_msg);
		}
		#endregion
	}
}
