/*
 * Decodes a protobuf star sea hunt start reply and hands the whole message to the star treasure
 * data store's OnReceiveHunt. The info reply from SShowXingHaiHuntInfoHandler goes to a separate
 * callback on the same store.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SStartXingHaiHuntHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_START_XINGHAI_HUNT _msg;

		public SStartXingHaiHuntHandler ()
		{
		}

		#region IMessageHandler implementation

		public void buildMessage(byte[] data, int messageId)
        {
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_START_XINGHAI_HUNT();
			
			// MergeFrom throws on malformed bytes, and _msg then holds a partly filled instance.
			_msg.MergeFrom(input);
		}

		/// <summary>
		/// 打印Log
		/// </summary>
		/// <returns>The message string.</returns>
		public string getMessageString()
		{
			if(_msg == null)
				return string.Empty;
			
			return _msg.ToString();
		}


          /// <summary>
          /// 处理数据方法
          /// </summary>
		public void action()
		{
            // The entire message is passed, so the store reads whichever fields it needs.
            PadDataManager._starTreasureData.OnReceiveHunt(_msg);
		}

		#endregion
	}
}
