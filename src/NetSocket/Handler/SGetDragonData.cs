/*
 * Decodes a protobuf dragon hunt info reply and hands the whole message to the dragon data store.
 * buildMessage does not record the message ID, so _msg_id keeps its default of 0.
 */
using Google.Protobuf;
using Com.Message;

namespace NetSocket.Handler
{
	public class SGetDragonData : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_SHOW_DRAGON_HUNT_INFO _msg;
		
		public SGetDragonData()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_SHOW_DRAGON_HUNT_INFO();
			
			// MergeFrom throws on malformed bytes, and _msg then holds a partly filled instance.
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
			PadDataManager._dragonData.OnGetDragonDataMsgReturn(_msg);
		}
		#endregion
	}
}
