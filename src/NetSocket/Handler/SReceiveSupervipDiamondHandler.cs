/*
 * Applies an obretix_wwS_RECEIVE_SUPERVIP_DIAMOND reply. It stores the reply's Flag in
 * characterInfo.superVipFlag and refreshes the shop's YueKa section when the shop is shown.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SReceiveSupervipDiamondHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_RECEIVE_SUPERVIP_DIAMOND _msg;

        public SReceiveSupervipDiamondHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_RECEIVE_SUPERVIP_DIAMOND();
            _msg.MergeFrom(stream);
        }

        public string getMessageString()
        {
            if (_msg == null)
            {
                return string.Empty;
            }

            return _msg.ToString();
        }

        //处理逻辑
        public void action()
        {
			// SSupervipBuy resets this value to 0 after a purchase; here the server's flag
			// replaces it.
			PlayerManager.characterInfo.superVipFlag = _msg.Flag;
			if(GUIManager.PadShop.IsShow())
			{
				GUIManager.PadShop.UpdateYueKa();
			}
        }
    }
}
