/*
 * Decodes an obretix_wwS_CREATE_TEAM message; action stores the new TeamID, requests the full team
 * data, resets MateState to 0 when isMateState is set, and, for Type values other than 0 and 1001,
 * passes Type to AtouSrcLeve.
 */
using System;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SCreateTeamHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_CREATE_TEAM _msg;


        public SCreateTeamHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_CREATE_TEAM();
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
            PadDataManager._teamData.TeamId = _msg.TeamID;
            CServicesTeam.SendReqTeamData();
            if (PadDataManager._teamData.isMateState)
            {
                PadDataManager._teamData.MateState = 0;
            }
            // Example: Type 0 or 1001 skips AtouSrcLeve; Type 5 calls AtouSrcLeve(5).
            if (_msg.Type != 0 && _msg.Type != 1001)
            {
                PadDataManager._teamData.AtouSrcLeve(_msg.Type);
            }
   
        }


    }
}
