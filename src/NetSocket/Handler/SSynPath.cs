/*
 * Applies a movement message to a fighter. Move type 0 is a normal path sent to remote players,
 * monsters and partners; any other type looks up the fighter in the player manager's recipients
 * and applies a one-step hit move built from the first two path values. buildMessage must run
 * before action.
 */
using Com.Message;
using Google.Protobuf;

/// <summary>
/// 怪物寻路协议
/// </summary>
namespace NetSocket.Handler
{
    public class SSynPath : IMessageHandler
    {
        private int _msg_id;
        obretix_wwS_SYN_PATH _msg;

        public SSynPath()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_SYN_PATH();
            _msg.MergeFrom(inputStream);
        }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            // The local player's own normal moves are not replayed; the same fighter id goes to
            // all three managers, since the message does not say which kind of fighter it is.
            if (_msg.MoveType == 0)
            {
                if (_msg.FighterID != PlayerManager.characterInfo.fighterId)
                {
                    RemotePlayerManager.Instance.HandleRemoteMove(_msg.FighterID, _msg.Path);
                    MonsterManager.Instance.HandleMonsterMove(_msg.FighterID, _msg.Path);
                    PartnerManager.Instance.HandleParterMove(_msg.FighterID, _msg.Path);
                }
            }
            else
            {
                // A fighter missing from the recipients, or mapped to null, makes the message a
                // no-op.
                if(!PlayerManager.Instance.Recipients.ContainsKey(_msg.FighterID))
                    return;

                BaseController controller = PlayerManager.Instance.Recipients[_msg.FighterID];
                if (controller == null)
                    return;
                // Stays zero for move types not listed below, which then do nothing.
                UnityEngine.Vector2 offer = UnityEngine.Vector2.zero;
                switch (_msg.MoveType)
                {
                    case 0 : break;
                    // Types 1, 3, 4 and 5 move the fighter at once; with Path [200, 300] and
                    // Astar.Scale of 100 the offset is (2, 3).
                    case 1:
                        offer = new UnityEngine.Vector2(_msg.Path[0] / Astar.Scale, _msg.Path[1] / Astar.Scale);
                        controller.HandleHitMove(offer);
                        break;
                    // Type 2 computes the same offset but hands it, with the attacker id and type
                    // 2, to the damage process instead of moving the fighter directly.
                    case 2:
                        offer = new UnityEngine.Vector2(_msg.Path[0] / Astar.Scale, _msg.Path[1] / Astar.Scale);
                        PlayerManager.DamageProcess.InitialHitMoveDelayAct(_msg.AtkFighterID,controller.FighterID,2,offer);
                        break;
                    case 3:
                        offer = new UnityEngine.Vector2(_msg.Path[0] / Astar.Scale, _msg.Path[1] / Astar.Scale);
                        controller.HandleHitMove(offer);
                        break;
                    case 4:
                        offer = new UnityEngine.Vector2(_msg.Path[0] / Astar.Scale, _msg.Path[1] / Astar.Scale);
                        controller.HandleHitMove(offer);
                        break;
                    case 5:
                        offer = new UnityEngine.Vector2(_msg.Path[0] / Astar.Scale, _msg.Path[1] / Astar.Scale);
                        controller.HandleHitMove(offer);
                        break;

                }
            }
        }
    }
}
