/*
 * Decodes the raw bytes into _msg in buildMessage; action, which must run after it, stores the
 * message's bag size first and then passes its entry list to GetBagData with the flag false.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// The whole bag (6002): its size and entries replace what bagPacks held.
    /// </summary>
    public class SGetBackPackListHandler : IMessageHandler
    {
        private obretix_wwS_GET_BACKPACK_LIST _msg;

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream input = new CodedInputStream(data);
            _msg = new obretix_wwS_GET_BACKPACK_LIST();
            _msg.MergeFrom(input);
        }

        public void action()
        {
            PlayerManager.bagPacks.BackpackSize = _msg.BackpackSize;
            PlayerManager.bagPacks.GetBagData(_msg.BackPackList, false);
        }
    }
}
