/*
 * Decodes a team-follow update. When FollowID matches the local character's cid, it updates the
 * stored follow state and the main panel's follow display. In every case it passes the id and
 * state to the main panel's per-member follow display.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SFollowSelfHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TEAM_FOLLOW _msg;
        public SFollowSelfHandler() { }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TEAM_FOLLOW();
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
            if (_msg.FollowID == PlayerManager.characterInfo.cid)
            {
                // The tip depends on the stored state before the next line overwrites it, so a
                // previous state of 1 shows the tip whatever the new state is.
                if (PadDataManager._teamData.FollowState == 1)
                    UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("textmsg", "text10"), PopTipMsgType.SYSMSG_TYPE_MIDMSG);
                PadDataManager._teamData.FollowState = _msg.State;
                GUIManager.MainGUIPanel.SetFollowData(_msg.State);
                GUIManager.MainGUIPanel.SetFollowState(_msg.State == 1 ? true : false);
            }
            GUIManager.MainGUIPanel.SetMainFollowState(_msg.FollowID, _msg.State);
        }
    }
}
