/*
 * Decodes an obretix_wwS_SYN_PLAYER_EQUIP packet and passes its BackPackList field to the player's
 * bag packs through OnSynPlayerEquip. buildMessage must run first.
 */
using Google.Protobuf;
using System;
using Com.Message;

namespace NetSocket.Handler
{
	public class SSynPlayerEquipHandler : Handler.IMessageHandler
	{
		private int _msg_id;
		
		private obretix_wwS_SYN_PLAYER_EQUIP _msg;
		
		public SSynPlayerEquipHandler(){}
		
		public void buildMessage(byte[] data, int messageId)
		{
			CodedInputStream input = new CodedInputStream(data);
			// A new instance per call keeps list entries from a previous packet out of this one.
			_msg = new obretix_wwS_SYN_PLAYER_EQUIP();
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
			PlayerManager.bagPacks.OnSynPlayerEquip(_msg.BackPackList);
		}
	}
}
