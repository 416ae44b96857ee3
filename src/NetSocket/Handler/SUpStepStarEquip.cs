/*
 * Decodes a protobuf star equip step-up reply and hands the whole decoded message to the star
 * equip data store's step-up callback. buildMessage has to run before action, which reads the
 * stored message.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SUpStepStarEquip : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_UPSTEP_STAR_PRECIOUS _msg;
		
		public SUpStepStarEquip()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			// Each call decodes into a new instance, so earlier replies do not leak in.
			_msg = new obretix_wwS_UPSTEP_STAR_PRECIOUS();
			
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
			PadDataManager._starEquipData.OnUpStepStarEquipMsgReturn(_msg);
		}
		#endregion
	}
}
