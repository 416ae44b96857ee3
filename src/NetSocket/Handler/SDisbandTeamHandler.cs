using Google.Protobuf;

namespace NetSocket.Handler
{
    /// <summary>
    /// Leaves the team only when the server reports success, with Succ equal to 1.
    /// </summary>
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
            if (_msg.Succ==1)
            {
                
                PadDataManager._teamData.LeaveTeam();
                
                // IsLeader is read after LeaveTeam, so this branch depends on whether LeaveTeam
                // clears leadership.
                if (PadDataManager._teamData.IsLeader)
                {
                    GUIManager.MainGUIPanel.ApplyTeamRed(false);
                }
            }


        }

    }
}
