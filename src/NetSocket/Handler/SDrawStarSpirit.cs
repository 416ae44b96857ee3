/*
 * Decodes a protobuf star spirit draw reply and hands the whole decoded message to the star equip
 * data store's extract callback. buildMessage has to run before action, which reads the stored
 * message.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SDrawStarSpirit : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_DRAW_XING_LING _msg;
		
		public SDrawStarSpirit()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			// A new instance per call keeps a previous draw's fields out of this result.
			_msg = new obretix_wwS_DRAW_XING_LING();
			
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
			PadDataManager._starEquipData.OnSpiritExtractMsgReturn(_msg);
		}
		#endregion
	}
}
