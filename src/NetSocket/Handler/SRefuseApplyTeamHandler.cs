/*
 * Handles a refused team application by requesting the application list again through
 * CServicesTeam.SendGetApplyList. The body is decoded as obretix_wwC_REFUSE_APPLY_TEAM and
 * getMessageString can show it, but action reads none of its fields.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SRefuseApplyTeamHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwC_REFUSE_APPLY_TEAM _msg;
        public SRefuseApplyTeamHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwC_REFUSE_APPLY_TEAM();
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
            CServicesTeam.SendGetApplyList();
        }
    }
}
