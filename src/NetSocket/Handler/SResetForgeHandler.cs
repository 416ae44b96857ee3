
/*
 * Decodes the forge reset reply. action forwards it unchanged to the bag data's
 * FurnaceResetMsgReturn, which reads its fields.
 */
namespace NetSocket.Handler
{
    public class SResetForgeHandler : IMessageHandler
    {
        //服务器为我们定义的消息号
        private int _msg_id;
        //服务器发过来的消息，将被序列化为此类
        private Com.Message.obretix_wwS_RESET_FORGE _msg;
        //封装为构造函数
        public SResetForgeHandler()
        {

        }

        //消息内容的反序列化，因为这个消息内容由客户端定义，所以长度未知，需要进行转化
        public void buildMessage(byte[] data, int messageId)
        {
            //通过客户端定义的那个构造函数完成消息的反序列化
            Google.Protobuf.CodedInputStream input = new Google.Protobuf.CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_RESET_FORGE();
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
            // _msg is passed without a null check, so buildMessage must have run first.
            PadDataManager._bagData.FurnaceResetMsgReturn(_msg);
        }
    }
}
