/*
 * Applies an obretix_wwS_VIP_RECEIVE_FIRST reply. It stores the reply's Flag in
 * characterInfo.vipFlag and redraws the shop's VIP data when the shop is shown.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SVipReceiveFirstHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_VIP_RECEIVE_FIRST _msg;

        public SVipReceiveFirstHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_VIP_RECEIVE_FIRST();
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
            // SVipBuyHandler checks vipFlag == 0, so a non-zero value here stops it from sending
            // the first-time request again.
            PlayerManager.characterInfo.vipFlag = _msg.Flag;
			if (GUIManager.PadShop.IsShow())
			{
				GUIManager.PadShop.SetVipData();
			}
        }
    }
}
