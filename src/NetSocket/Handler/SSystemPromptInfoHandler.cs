/*
 * Decodes a protobuf system prompt reply and shows its PromptInfo text as a pop tip through
 * UIToolTipManager. The tip uses the middle-message type and a last argument of 0.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SSystemPromptInfoHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_SYSTEM_PROMPT_INFO _msg;

		public SSystemPromptInfoHandler ()
		{
		}

		#region IMessageHandler implementation

		public void buildMessage(byte[] data, int messageId)
        {
		    _msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);

			_msg = new obretix_wwS_SYSTEM_PROMPT_INFO();

			// The prompt text is taken from the decoded message as it is, with no formatting here.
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
			//游戏提示
			UIToolTipManager.Instance.ShowPopTipMessage(_msg.PromptInfo, PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);	
		}

		#endregion
	}
}
