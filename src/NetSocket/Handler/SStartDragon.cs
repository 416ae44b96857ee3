/*
 * Decodes a protobuf dragon hunt start reply and passes its position, remaining time and random
 * number to the dragon data store. The message ID is not recorded.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SStartDragon : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_START_DRAGON_HUNT _msg;
		
		public SStartDragon()
		{
		}
		
		#region IMessageHandler implementation	
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_START_DRAGON_HUNT();
			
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
			// All three values come straight from the reply fields, with no conversion.
			PadDataManager._dragonData.OnStartDragonMsgReturn(_msg.Pos,_msg.ResTime,_msg.RandomNum);
		}
		#endregion
	}
}
