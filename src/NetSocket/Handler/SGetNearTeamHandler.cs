/*
 * Decodes the nearby-teams reply, a plain S_GET_NEAR_TEAM message, and forwards it to the team
 * data's ResGetNearTeam; buildMessage must run before action reads _msg.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SGetNearTeamHandler : IMessageHandler
    {
        int _msg_id;
        S_GET_NEAR_TEAM _msg;
        public SGetNearTeamHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            // A new instance per call means no field carries over between messages.
            _msg = new S_GET_NEAR_TEAM();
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
            PadDataManager._teamData.ResGetNearTeam(_msg);
        }
    }
}
