/*
 * Decodes an obretix_wwS_SYN_PLAYER_BACKPACK message. action has an empty body, so receiving the
 * message changes no game state, and its content can be read only through getMessageString.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
	public class SSynPlayerBackpackHandler:IMessageHandler
	{
		
		int _msg_id;
		obretix_wwS_SYN_PLAYER_BACKPACK _msg;

		public SSynPlayerBackpackHandler ()
		{
		}

		public void buildMessage (byte[] data, int messageId)
		{
			CodedInputStream stream = new CodedInputStream (data);
			_msg = new obretix_wwS_SYN_PLAYER_BACKPACK ();
			_msg.MergeFrom (stream);
		}

		public string getMessageString ()
		{
			if (_msg == null)
			{
				return string.Empty;
			}

			return _msg.ToString ();
		}

		//处理逻辑
		public void  action()
		{
		}

	}
}
