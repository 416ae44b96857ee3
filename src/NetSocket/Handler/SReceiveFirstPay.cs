/*
 * Applies an obretix_wwS_RECEIVE_FIRST_PAY reply. action stores its Flag in
 * PlayerManager.characterInfo.ExtFlag and, if the first-charge panel exists, rebuilds that panel's
 * totals.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SReceiveFirstPay : IMessageHandler
    {
			
        int _msg_id;
        obretix_wwS_RECEIVE_FIRST_PAY _msg;

        public SReceiveFirstPay()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_RECEIVE_FIRST_PAY();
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
            // The flag is written before InitTotalData, so the panel redraws from the updated
            // value.
            PlayerManager.characterInfo.ExtFlag = _msg.Flag;
            if (GUIManager.Pad_FirstCharge!=null)
            {
                GUIManager.Pad_FirstCharge.InitTotalData();
            }
        }
			
    }
}
