/*
 * Decodes an obretix_wwS_EQUIPMENT_DEVELOP packet; the parsed message can be read through
 * getMessageString. action has an empty body, so receiving this packet changes no state.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SEquipmentDevelopHandler : Handler.IMessageHandler
	{
		private int _msg_id;

		private obretix_wwS_EQUIPMENT_DEVELOP _msg;

		public SEquipmentDevelopHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			// A new instance per packet stops fields from an earlier packet being merged in.
			_msg = new obretix_wwS_EQUIPMENT_DEVELOP();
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
		}
	}
}
