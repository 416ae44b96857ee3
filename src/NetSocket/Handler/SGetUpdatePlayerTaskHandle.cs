/*
 * Decodes an obretix_wwS_UPDATE_PLAYER_TASK message so getMessageString can render it as text;
 * action has an empty body, so receiving it changes no client state.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
  internal   class SGetUpdatePlayerTaskHandle : IMessageHandler
  {
        private int _msg_id;
        private Com.Message.obretix_wwS_UPDATE_PLAYER_TASK _msg;


        public SGetUpdatePlayerTaskHandle()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_UPDATE_PLAYER_TASK();
            // Decoding still happens in full, so malformed bytes make MergeFrom throw here even
            // though action ignores the result.
            _msg.MergeFrom(input);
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
