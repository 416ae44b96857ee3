/*
 * Adds a player who entered view: action ignores the message while the map is changing and when it
 * describes the local player; otherwise it registers the player in the remote player list and the
 * view list, starts their move toward the sent end position, and refreshes head displays and team
 * HP.
 */
using Com.Message;
using Google.Protobuf;
using System.Collections.Generic;

namespace NetSocket.Handler
{
    public class SSomeBodyEnterView : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_SOME_BODY_ENTER_VIEW _msg;

        public SSomeBodyEnterView()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_SOME_BODY_ENTER_VIEW();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            if (SystemManager.IsChangingMap)
                return;
           
            // The local player is recognised by comparing the message's player id with the
            // character id widened to long, so the client never spawns a remote copy of itself.
            if (_msg.PlayerMsg.PlayerID != (long)PlayerManager.characterInfo.cid)
            {
                RemotePlayerManager.Instance.AddRemotePlayer(_msg.PlayerMsg);
                RemotePlayerManager.Instance.AddViewPlayer(_msg.PlayerMsg);
                // The path holds just two values, end x then end y, so the remote player is sent
                // toward its latest destination rather than replaying a full route.
                IList<int> path = new List<int>();
                path.Add(_msg.PlayerMsg.MoveEndPosX);
                path.Add(_msg.PlayerMsg.MoveEndPosY);
                RemotePlayerManager.Instance.HandleRemoteMove(_msg.PlayerMsg.FighterID, path);
                if (GUIManager.headsDisplay != null)
                {
                    GUIManager.headsDisplay.UpdateHeadDisplayNear();
                }
                if (HeadTextEffectManager.Instance != null)
                {
                    HeadTextEffectManager.Instance.SetTeamListHpShow();
                }

                // Runs after the remote player and UI updates above, so the wait step sees the
                // newly added player.
                PlayerManager.Instance.WaitPlayAction();
            }
        }
    }
}
