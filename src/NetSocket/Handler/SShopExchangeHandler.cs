/*
 * Decodes a protobuf shop exchange reply. If the guild freight pad is open, it first has that pad
 * send its submit message, then passes the whole reply to the integral mall data store.
 */
using Google.Protobuf;
using UnityEngine;
using Com.Message;

namespace NetSocket.Handler
{
	public class SShopExchangeHandler : IMessageHandler
	{
		private int _msg_id;
		private obretix_wwS_SHOP_EXCHANGE _msg;

		public SShopExchangeHandler ()
		{
		}

		#region IMessageHandler implementation

		public void buildMessage(byte[] data, int messageId)
        {
			CodedInputStream input = new CodedInputStream(data);

			_msg = new obretix_wwS_SHOP_EXCHANGE();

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
			// The null check lets the reply arrive when the freight pad was never created.
			if(GUIManager._Pad_GuildFreight !=null && GUIManager._Pad_GuildFreight.IsShow())
			{
				// The submit is sent before the mall store handles the result.
				GUIManager._Pad_GuildFreight.SendSubmitMsg();
			}
			GameDataManager.integralmallData.ExChangeResult(_msg);
		}

		#endregion
	}
}
