/*
 * Rebuilds the surrounding world from a full snapshot: players other than the local one are added
 * to the remote and view lists, then every monster and partner is added, and the head displays and
 * team HP are refreshed once after all lists are processed.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSynAroundDataHandler : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_SYN_AROUND_DATA _msg;

        public SSynAroundDataHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_SYN_AROUND_DATA();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            // Snapshots arriving during a map change are dropped whole, so nothing from the old
            // map is added to the new one.
            if (SystemManager.IsChangingMap)
                return;

            foreach (obretix_wwPlayerDataMsg item in _msg.PlayerList)
			{
                // Here the local player is skipped by fighter id, not by player id.
                if (item.FighterID != PlayerManager.characterInfo.fighterId)
                {
                    RemotePlayerManager.Instance.AddRemotePlayer(item);
                    RemotePlayerManager.Instance.AddViewPlayer(item);
                }
			}

            foreach (obretix_wwMonsterDataMsg item in _msg.MonsterList)
			{
                MonsterManager.Instance.AddMonster(item, false);
			}

            foreach (obretix_wwPartnerDataMsg item in _msg.PartnerList)
            {
                PartnerManager.Instance.AddPartner(item);
            }

            // The UI refresh and the wait step run once per snapshot, even when all three lists
            // are empty.
            if (GUIManager.headsDisplay != null)
            {
                GUIManager.headsDisplay.UpdateHeadDisplayNear();
            }
            if (HeadTextEffectManager.Instance != null)
            {
                HeadTextEffectManager.Instance.SetTeamListHpShow();
            }
            PlayerManager.Instance.WaitPlayAction();
        }
    }
}
