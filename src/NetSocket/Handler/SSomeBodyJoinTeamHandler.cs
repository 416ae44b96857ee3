/*
 * Hands the member-joined message to the team data's ResSomeBodyJoinTeam, then refreshes the team
 * health display above heads if that manager exists.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSomeBodyJoinTeamHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_SOME_BODY_JOIN_TEAM _msg;
        public SSomeBodyJoinTeamHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_SOME_BODY_JOIN_TEAM();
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
            PadDataManager._teamData.ResSomeBodyJoinTeam(_msg);
            // The refresh comes after ResSomeBodyJoinTeam, so it runs on the updated team data;
            // the null check skips it when no HeadTextEffectManager instance is present.
            if (HeadTextEffectManager.Instance != null)
                HeadTextEffectManager.Instance.SetTeamListHpShow();
        }
    }
}
