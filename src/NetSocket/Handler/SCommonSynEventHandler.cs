/*
 * Decodes an obretix_wwS_COMMON_SYN_EVENT packet and, for one event type only, refreshes clan
 * data. Any other Type value is parsed and logged through getMessageString, but action does
 * nothing with it.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SCommonSynEventHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_COMMON_SYN_EVENT _msg;

		public SCommonSynEventHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			_msg = new obretix_wwS_COMMON_SYN_EVENT();
			_msg.MergeFrom(input);
		}
		
		public string getMessageString()
		{
			if (_msg == null) {
				return String.Empty;
			}
			return _msg.ToString();
		}
		
		public void action()
		{
			// Only Type 1 triggers RefreshInMorning; for example, Type 2 or 0 falls through with
			// no effect.
			if(_msg.Type == 1){
                GameDataManager.clanData.RefreshInMorning();
			}
		}
	}
}
