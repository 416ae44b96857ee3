/*
 * Applies an obretix_wwS_VIP_BUY reply. action stores the new VipEndTime and updates the main
 * panel's buff count and the player's VIP name. It requests the first-time VIP reward while
 * vipFlag is 0, and it refreshes the shop when the shop is shown.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SVipBuyHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_VIP_BUY _msg;

        public SVipBuyHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_VIP_BUY();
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
            PlayerManager.characterInfo.vipEndTime = _msg.VipEndTime;
            GUIManager.MainGUIPanel.UpdateBuffCount();
			// The end time is cast to uint, and the third argument is the negation of
			// characterInfo.isVip.
			PlayerManager.Instance.SetVipName(PlayController.Instance, (uint)PlayerManager.characterInfo.vipEndTime, PlayerManager.characterInfo.isVip != true);
            //首次
            if (PlayerManager.characterInfo.vipFlag == 0)
            {
                // SVipReceiveFirstHandler is the handler here that writes vipFlag. Once it sets a
                // non-zero value, this request stops being sent.
                CServicesVip.SendVipReceiveFirst();
            }

			if(GUIManager.PadShop.IsShow())
			{
				GUIManager.PadShop.SetVipEndTiem();
				GUIManager.PadShop.refreshItems(null);
			}
        }
    }
}
