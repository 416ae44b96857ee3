/*
 * Decodes a protobuf star equip level-up reply and hands the whole decoded message to the star
 * equip data store's level-up callback. buildMessage has to run before action, which reads the
 * stored message.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SUpLevelStarEquip : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_UPLV_STAR_PRECIOUS _msg;
		
		public SUpLevelStarEquip()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			// A fresh instance per call keeps the previous level-up's fields out.
			_msg = new obretix_wwS_UPLV_STAR_PRECIOUS();
			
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
			PadDataManager._starEquipData.OnUplevelStarEquipMsgReturn(_msg);
		}
		#endregion
	}
}
