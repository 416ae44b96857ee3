/*
 * Decodes an obretix_wwS_DISBAND_TEAM message and, when Succ is 1, removes the local player from
 * the team through LeaveTeam.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SDisbandTeamHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_DISBAND_TEAM _msg;


        public SDisbandTeamHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_DISBAND_TEAM();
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
            // Any other Succ value, such as 0, leaves the team state and the red dot as they are.
            if (_msg.Succ==1)
            {
                
                // IsLeader is read before LeaveTeam, which clears the leadership: a disbanding
                // leader's application red dot goes out.
                if (PadDataManager._teamData.IsLeader)
                {
                    GUIManager.MainGUIPanel.ApplyTeamRed(false);
                }
                // LeaveTeam runs for leaders and members alike once Succ is 1.
                PadDataManager._teamData.LeaveTeam();
            }


        }

    }
}
