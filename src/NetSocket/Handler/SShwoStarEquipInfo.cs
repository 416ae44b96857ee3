/*
 * Decodes a protobuf star equip info reply and hands the whole decoded message to the star equip
 * data store's show-info callback. buildMessage has to run before action, which reads the stored
 * message.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SShwoStarEquipInfo : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_SHOW_STAR_PRECIOUS_INFO _msg;
		
		public SShwoStarEquipInfo()
		{
		}
		
		#region IMessageHandler implementation
		public void buildMessage(byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);
			
			// A fresh instance per call keeps earlier info from merging into this reply.
			_msg = new obretix_wwS_SHOW_STAR_PRECIOUS_INFO();
			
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
			PadDataManager._starEquipData.OnShowStarEquipInfoMsgReturn(_msg);
		}
		#endregion
	}
}
