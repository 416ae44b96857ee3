/*
 * Clears the local team through LeaveTeam. If the camp fight data's HasTeam is nonzero, it also
 * calls GoToWar and moves that value into taskID.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SLeaveTeamHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_LEAVE_TEAM _msg;
        public SLeaveTeamHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_LEAVE_TEAM();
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
            PadDataManager._teamData.LeaveTeam();
            // HasTeam is copied into taskID and then reset to 0, so a second leave message does
            // not call GoToWar again. For example, HasTeam 7 leaves taskID 7 and HasTeam 0.
            if (PadDataManager._campfightData.HasTeam != 0)
            {
                PadDataManager._campfightData.GoToWar();
                PadDataManager._campfightData.taskID = PadDataManager._campfightData.HasTeam;
                PadDataManager._campfightData.HasTeam = 0;
            }
        }
    }
}
