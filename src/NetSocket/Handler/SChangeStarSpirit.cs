/*
 * Decodes a protobuf star spirit change reply and passes only its Type field to the star equip
 * data store. It uses the same callback name that SGetStarSpirit calls with a whole decoded
 * message. buildMessage has to run before action.
 */
using System;
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SChangeStarSpirit : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_CHANGE_XING_LING _msg;
		
		public SChangeStarSpirit()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_CHANGE_XING_LING();
			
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
			// Only the type is forwarded here; no other field of the change reply reaches the
			// store.
			PadDataManager._starEquipData.OnGetStarSpiritDataMsgReturn(_msg.Type);
		}
		#endregion
	}
}
