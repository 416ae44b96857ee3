/*
 * Four handlers for _xunBaoData replies share one pattern. buildMessage decodes bytes into a fresh
 * protobuf message of the handler's own type, getMessageString shows it or an empty string, and
 * action passes the whole message to a matching PadDataManager._xunBaoData method. Each instance
 * keeps only its latest message, so buildMessage must come before action.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SExchangePointHandler : IMessageHandler
    {

        int _msg_id;
        obretix_wwS_EXCHANGE_POINT _msg;

        public SExchangePointHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_EXCHANGE_POINT();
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
			// Forwards the decoded exchange-point reply to ExchangePointHandler; this class
			// changes no state itself.
			PadDataManager._xunBaoData.ExchangePointHandler(_msg);
        }
    }

    /// <summary>
    /// Uses the same decode-and-forward flow as the class above, for obretix_wwS_GET_XUNBAO_REWARD
    /// replies routed to GetXunBaoRewardHandler.
    /// </summary>
    public class SGetXunBaoRewardHandler : IMessageHandler
    {

        int _msg_id;
        obretix_wwS_GET_XUNBAO_REWARD _msg;

        public SGetXunBaoRewardHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_GET_XUNBAO_REWARD();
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
			PadDataManager._xunBaoData.GetXunBaoRewardHandler(_msg);
        }
    }

    /// <summary>
    /// Decodes obretix_wwS_START_XUNBAO replies and routes them to StartXunBaoHandler.
    /// </summary>
    public class SStartXunBaoHandler : IMessageHandler
    {

        int _msg_id;
        obretix_wwS_START_XUNBAO _msg;

        public SStartXunBaoHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_START_XUNBAO();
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
			PadDataManager._xunBaoData.StartXunBaoHandler(_msg);
        }
    }


    /// <summary>
    /// Decodes obretix_wwS_SYN_JIFEN messages and routes them to SynJifenHandler.
    /// </summary>
    public class SSynJifenHandler : IMessageHandler
    {

        int _msg_id;
        obretix_wwS_SYN_JIFEN _msg;

        public SSynJifenHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            CodedInputStream stream = new CodedInputStream(data);
            _msg = new obretix_wwS_SYN_JIFEN();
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
			PadDataManager._xunBaoData.SynJifenHandler(_msg);
        }
    }
}
