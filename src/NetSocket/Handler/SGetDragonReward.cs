using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	/// <summary>
	/// Decodes a dragon reward reply and passes the reward taken to the dragon data store.
	/// </summary>
	public class SGetDragonReward : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GET_DRAGON_REWARD _msg;
		
		public SGetDragonReward()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_GET_DRAGON_REWARD();
			
			_msg.MergeFrom(input);
		}
		
		public string getMessageString()
		{
			if(_msg == null)
				return string.Empty;
			
			return _msg.ToString();
		}
		
		/// <summary>
		/// Passes the reward taken (item, count, board position) to the dragon data store.
		/// </summary>
		public void action()
		{
			PadDataManager._dragonData.OnGetDragonRewardMsgReturn(_msg.ItemID, _msg.ItemNum, _msg.Pos);
		}
		#endregion
	}
}
