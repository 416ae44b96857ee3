/*
 * Handles the finish notice for the guild chuangong exchange. buildMessage decodes the bytes, and
 * action changes the camera for the given FighterID only when State is 0. Any other state does
 * nothing.
 */
namespace NetSocket.Handler
{
	using Google.Protobuf;
	using UnityEngine;
	using Com.Message;
	
	public class SGuildChuangongFinishHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_GUILD_CHUANGONG_FINISH _msg;
		
		public SGuildChuangongFinishHandler ()
		{
		}
		
		public void action ()
		{
			if (_msg.State == 0)
			{
				PlayController.Instance.ChuanOverChangeCamera (_msg.FighterID);
			}
		}
		
		public void buildMessage (byte[] data, int messageId)
		{
			_msg_id = messageId;
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_GUILD_CHUANGONG_FINISH ();
			_msg.MergeFrom (stream);
		}
		
		public string getMessageString ()
		{
			if (_msg == null) {
				return string.Empty;
			}
			return _msg.ToString ();
		}
	}
}
