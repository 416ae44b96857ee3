/*
 * Reacts to the leader's follow toggle. A non-leader replies through CServicesTeam.SendFollowSelf:
 * it sends 0 when the state is 0. For a nonzero state it sends 1 when not already following,
 * either at once if AutoTeamFollow is set or after the player accepts a dialog. A leader only
 * stores the state.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SFollowTeamleaderHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_FOLLOW_TEAMLEADER _msg;
        public SFollowTeamleaderHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_FOLLOW_TEAMLEADER();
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
            if (!PadDataManager._teamData.IsLeader)
            {
                if (_msg.State == 0)
                {
                    CServicesTeam.SendFollowSelf(0);
                }
                else
                {
                    // A member who is already following sends nothing, so a repeated nonzero state
                    // neither resends the request nor reopens the dialog.
                    if (!PadDataManager._teamData.isFollowState)
                    {
                        if (PadDataManager._systemSetData.AutoTeamFollow)
                        {
                            CServicesTeam.SendFollowSelf(1);
                        }
                        else
                        {
                            // The second callback is empty, so declining the dialog sends no reply
                            // and leaves the follow state unchanged.
                            UIToolTipManager.Instance.ShowDialogTip(SystemManager.database.GetLanguagePark("textmsg", "text8"),
                            () =>
                            {
                                CServicesTeam.SendFollowSelf(1);
                            },
                            () =>
                            {

                            });
                        }
                    }
                }
            }
            else
                PadDataManager._teamData.FollowTeamLeaderState = _msg.State;
        }
    }
}
