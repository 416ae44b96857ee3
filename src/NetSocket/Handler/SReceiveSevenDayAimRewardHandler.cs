/*
 * Decodes a seven-day target reward receipt, but action reads nothing from it: it sends a new
 * request for the seven-day target data, so the displayed state comes from the next data reply
 * rather than from this one.
 */
using Com.Message;
using Google.Protobuf;
namespace NetSocket.Handler
{
    public class SReceiveSevenDayAimRewardHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_RECEIVE_SEVENDAY_AIM_REWARD _msg;

        public SReceiveSevenDayAimRewardHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_RECEIVE_SEVENDAY_AIM_REWARD();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }


        public void action()
        {
            CServicesOpenActivity.SendGetSevenDayAimData();
        }
    }
}
