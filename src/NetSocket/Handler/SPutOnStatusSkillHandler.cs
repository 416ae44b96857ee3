/*
 * Decodes a protobuf reply for equipping a status skill and passes its TargetID to the skill data
 * store's SetStatusSkillState. buildMessage has to run before action, which reads that field.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SPutOnStatusSkillHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_PUT_ON_FZ_SKILL _msg;
		
		public SPutOnStatusSkillHandler ()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			_msg = new obretix_wwS_PUT_ON_FZ_SKILL();
			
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
			// Only TargetID is forwarded; no other field of the reply reaches the store.
			PadDataManager._skillData.SetStatusSkillState (_msg.TargetID);
		}

		#endregion
	}
}
