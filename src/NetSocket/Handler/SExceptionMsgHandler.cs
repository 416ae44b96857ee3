/*
 * Decodes an obretix_wwS_EXCEPTION_MSG packet and shows the configured text for its error code.
 * The text goes to whichever UI is present: the tooltip manager first, then the login panel, then
 * the character builder. Codes missing from the error table show nothing.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SExceptionMsgHandler : Handler.IMessageHandler
	{
		private int _msg_id;
		
		private obretix_wwS_EXCEPTION_MSG _msg;
		
		public SExceptionMsgHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			_msg = new obretix_wwS_EXCEPTION_MSG();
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
			// The numeric code is turned into a string key; for example, code 1001 is looked up as
			// "1001".
			if (LoadConfigManager.ErrorCodeContainer.dict.ContainsKey(_msg.Code.ToString()))
			{
				// The else-if chain means only the first non-null target gets the message, even
				// when more than one exists.
				if(UIToolTipManager.Instance != null)
				{
					// The message is shown as a SYSMSG_TYPE_MIDMSG pop tip.
					UIToolTipManager.Instance.ShowPopTipMessage(LoadConfigManager.ErrorCodeContainer.dict[_msg.Code.ToString()].ERROR_CODE_VAL, PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
				}
				//登录界面
				else if (LoginPanel.Instance != null)
				{
					LoginPanel.Instance.ShowTips(LoadConfigManager.ErrorCodeContainer.dict[_msg.Code.ToString()].ERROR_CODE_VAL);
				}
				//主角捏脸界面
				else if (CharacterBuilder.instance != null)
				{
					CharacterBuilder.instance.SetTips(LoadConfigManager.ErrorCodeContainer.dict[_msg.Code.ToString()].ERROR_CODE_VAL);
				}
			}
		}
	}
}
