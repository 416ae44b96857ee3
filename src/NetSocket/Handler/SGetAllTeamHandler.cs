/*
 * Decodes the all-teams reply and passes the whole message to the team data's ResGetAllTeam;
 * action reads _msg, so buildMessage must run first on the same instance.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetAllTeamHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_GET_ALL_TEAM _msg;
        public SGetAllTeamHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            // A fresh message per call stops MergeFrom from adding to a previous payload.
            _msg = new obretix_wwS_GET_ALL_TEAM();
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
            PadDataManager._teamData.ResGetAllTeam(_msg);
        }
    }
}
