/*
 * Decodes the WaBao award message. action logs Type and Param at error level for every message.
 * Only when Type is 2 does it pass Param to the NPC manager to add a server NPC; other Type values
 * have no effect beyond the log.
 */
using System;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SGetWaBaoRewardHandler : IMessageHandler
    {
        //服务器为我们定义的消息号
        private int _msg_id;
        //服务器发过来的消息，将被序列化为此类
        private Com.Message.obretix_wwS_WABAO_AWARD _msg;
        //封装为构造函数
        public SGetWaBaoRewardHandler()
        {

        }

        //消息内容的反序列化，因为这个消息内容由客户端定义，所以长度未知，需要进行转化
        public void buildMessage(byte[] data, int messageId)
        {
            //通过客户端定义的那个构造函数完成消息的反序列化
            Google.Protobuf.CodedInputStream input = new Google.Protobuf.CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_WABAO_AWARD();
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
            // The log runs before the Type check, so it fires for every Type value.
            Debug.LogError(_msg.Type + "  " + _msg.Param);
            if (_msg.Type == 2)
            {
                NpcManager.Instance.AddServerNpc(_msg.Param);
            }
            else
            {

            }
        }
    }
}
