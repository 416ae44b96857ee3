/*
 * Decodes a protobuf guild shop exchange reply and gives the same decoded message to two stores in
 * turn: first the clan data, then the integral mall data.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SShopGuildExchangeHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_SHOP_GUILD_EXCHANGE _msg;

		public SShopGuildExchangeHandler ()
		{
		}

		#region IMessageHandler implementation

		public void buildMessage(byte[] data, int messageId)
        {
		    _msg_id = messageId;
			CodedInputStream input = new CodedInputStream(data);

			_msg = new obretix_wwS_SHOP_GUILD_EXCHANGE();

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
			// The clan store handles the reply first. Both calls receive the same message
			// instance, so any change the first makes to it is visible to the second.
			GameDataManager.clanData.ExChangeResult(_msg);		
			GameDataManager.integralmallData.ExChangeResult(_msg);
		}

		#endregion
	}
}
