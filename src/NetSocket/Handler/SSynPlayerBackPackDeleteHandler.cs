
/*
 * Applies a backpack item deletion. Each ID in IdList is removed through the bag packs, and then
 * any pending sell callback on the bag data is run once and cleared.
 */
namespace NetSocket.Handler
{
    public class SSynPlayerBackPackDeleteHandler : IMessageHandler
    {
        //服务器为我们定义的消息号
        private int _msg_id;
        //服务器发过来的消息，将被序列化为此类
        private Com.Message.obretix_wwS_SYN_PLAYER_BACKPACK_DELETE _msg;
        //封装为构造函数
        public SSynPlayerBackPackDeleteHandler()
        {

        }

        //消息内容的反序列化，因为这个消息内容由客户端定义，所以长度未知，需要进行转化
        public void buildMessage(byte[] data, int messageId)
        {
            //通过客户端定义的那个构造函数完成消息的反序列化
            Google.Protobuf.CodedInputStream input = new Google.Protobuf.CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_SYN_PLAYER_BACKPACK_DELETE();
            _msg.MergeFrom(input);
        }

        //非必须，主要用于日志打印
        public string getMessageString()
        {
            if (_msg == null)
            {
                return string.Empty;
            }
            return _msg.ToString();
        }

        //从服务端收到消息应做的事情
        public void action()
        {
            // A null or empty IdList deletes nothing, but the pending sell callback below still
            // runs.
            if (_msg.IdList != null && _msg.IdList.Count > 0)
            {
                foreach (int IdList in _msg.IdList)
                {
                    // Each ID is deleted on its own, in list order, with false passed every time.
                    PlayerManager.bagPacks.OnBackPackDelete(IdList, false);
                }
            }
            if (PadDataManager._bagData.OnSellAction != null)
            {
                PadDataManager._bagData.OnSellAction();
                // Clearing the callback after calling it makes it run once; a later delete message
                // will not run it again unless it is set anew.
                PadDataManager._bagData.OnSellAction = null;
            }
        }
    }
}
