/*
 * Decodes a protobuf star sea hunt info reply and hands the whole message to the star treasure
 * data store's OnReceiveHuntInfo. getMessageString renders the decoded message for logging.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SShowXingHaiHuntInfoHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_SHOW_XINGHAI_HUNT_INFO _msg;

		public SShowXingHaiHuntInfoHandler ()
		{
		}

		#region IMessageHandler implementation

		public void buildMessage(byte[] data, int messageId)
        {
			CodedInputStream input = new CodedInputStream(data);

			// The message ID is not recorded; only the decoded body is kept.
			_msg = new obretix_wwS_SHOW_XINGHAI_HUNT_INFO();

			_msg.MergeFrom(input);

		}

        /// <summary>
        /// 打印Log出来
        /// </summary>
        /// <returns></returns>
		public string getMessageString()
		{
			// Returns an empty string when nothing has been decoded yet.
			if(_msg == null)
				return string.Empty;
			
			return _msg.ToString();
		}

		public void action()
		{
            PadDataManager._starTreasureData.OnReceiveHuntInfo(_msg);
		}

		#endregion
	}
}
