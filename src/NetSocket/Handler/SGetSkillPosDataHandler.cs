/*
 * Decodes a protobuf skill slot data reply and gives the whole message directly to the main GUI
 * panel's skill-use component. No data store is involved, so the main panel must already exist
 * when action runs.
 */
using Google.Protobuf;
using Com.Message;

namespace NetSocket.Handler
{
	public class SGetSkillPosDataHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GET_SKILL_POS_DATA _msg;
		
		public SGetSkillPosDataHandler ()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_GET_SKILL_POS_DATA();
			
			_msg.MergeFrom(input);
		}
		
		public string getMessageString ()
		{
			if(_msg == null)
				return string.Empty;
			
			return _msg.ToString();
		}
		public void action ()
		{
			// The GUI component reads the slot layout straight from the decoded message.
			GUIManager.MainGUIPanel.playerskillusec.UpdateSkillPos(_msg);
		}

		#endregion
	}
}
