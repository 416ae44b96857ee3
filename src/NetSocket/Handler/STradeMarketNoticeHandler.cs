/*
 * Decodes a trade market notice into _msg for getMessageString, which returns an empty string
 * until a message is built.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class STradeMarketNoticeHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TRADE_MARKET_NOTICE _msg;
        public STradeMarketNoticeHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TRADE_MARKET_NOTICE();
            // Each decode uses a new instance, so fields of an earlier notice do not carry over.
            _msg.MergeFrom(cis);
        }

        public string getMessageString()
        {
            if (_msg == null)
            {
                return string.Empty;
            }
            return _msg.ToString();
        }

        public void action()
        {
            
        }
    }
}
