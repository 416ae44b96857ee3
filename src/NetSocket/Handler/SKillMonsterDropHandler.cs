/*
 * Turns a monster kill's drop list into client drop items. Each entry of DropList is copied into a
 * new dropItem along with the message-wide IsMine flag, then added through the drop item manager,
 * one call per entry.
 */
using Mogo.Util;
using System;

namespace NetSocket.Handler
{
    public class SKillMonsterDropHandler : IMessageHandler
    {
        //服务器为我们定义的消息号
        private int _msg_id;
        //服务器发过来的消息，将被序列化为此类
        private Com.Message.obretix_wwS_KILL_MONS_DROP _msg;
        //封装为构造函数
        public SKillMonsterDropHandler()
        {

        }

        //消息内容的反序列化，因为这个消息内容由客户端定义，所以长度未知，需要进行转化
        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            //通过客户端定义的那个构造函数完成消息的反序列化
            Google.Protobuf.CodedInputStream input = new Google.Protobuf.CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_KILL_MONS_DROP();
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
            // An empty DropList adds nothing; the entries are added in list order.
            foreach (var DropList in _msg.DropList)
            {
                dropItem data = new dropItem();
                data.DropID = DropList.DropID;
                // The entry's Id field feeds ItemID; DropID is kept separately as the drop's own
                // ID.
                data.ItemID = DropList.Id;
                data.Num = DropList.Num;
                data.Type = DropList.Type;
                data.FighterID = DropList.FighterID;
                // IsMine comes from the message, not the entry, so all drops in one packet share
                // the same flag.
                data.IsMine = _msg.IsMine;
                DropItemManager.Instance.AddDropItem(data);
            }
        }
    }
}
