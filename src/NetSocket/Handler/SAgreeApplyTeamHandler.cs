/*
 * Decodes an obretix_wwS_AGREE_APPLY_TEAM message, but action reads none of its fields: its
 * arrival alone makes the client request the team data and then the application list again.
 */
using com.game.data.bean;
using UnityEngine;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SAgreeApplyTeamHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_AGREE_APPLY_TEAM _msg;


        public SAgreeApplyTeamHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_AGREE_APPLY_TEAM();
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
            // Both requests go out on every receipt, team data first.
            CServicesTeam.SendReqTeamData();
            CServicesTeam.SendGetApplyList();
        }

    }
}
