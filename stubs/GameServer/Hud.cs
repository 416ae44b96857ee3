// Stand-in for the game's server: the main screen's armour-splicing tasks (a task done, its reward taken); the mech's refit levels.
using System.Collections.Generic;
using Com.Message;
using com.game.data.bean;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// Each player's six armour-splicing states (0 open, 1 done with its reward waiting, 2 taken),
        /// from player.json at first use.
        /// </summary>
        private readonly Dictionary<int, int[]> _armorStates = new Dictionary<int, int[]>();

        /// <summary>
        /// S_EXCEPTION_MSG code of a claim of a task not done or already taken.
        /// </summary>
        private const int NoArmorReward = 4201;

        private void AddHudRequests()
        {
            // C_GET_JIJIA_REWARD: a done task's reward (t_base_common_reward REWARD_TYPE 24 whose
            // REQUIREMENT is the task's number, idx + 1) is given and the task taken (state 2); any
            // other task is refused (NoArmorReward).
            _requests[NetworkManager.MessageIds["obretix_wwC_GET_JIJIA_REWARD"]] = (client, data) =>
            {
                int idx = obretix_wwC_GET_JIJIA_REWARD.Parser.ParseFrom(data).Idx;
                int[] states = ArmorStates(client.role.PlayerID);
                if (idx >= 0 && idx < states.Length && states[idx] == 1)
                {
                    states[idx] = 2;
                    Tables();
                    T_base_common_reward row = LoadConfigManager.CommonRewardContainer.list.Find(r => r.REWARD_TYPE == 24 && r.REQUIREMENT == idx + 1);
                    GiveReward(client, State(client.role.PlayerID), row == null ? null : row.REWARD);
                    Send(client, new obretix_wwS_JIJIA_COLLECTION { Idx = idx, State = 2 });
                }
                else
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoArmorReward });
                }
            };
            // C_GET_JIJIA_MODIFY_INFO: the role's refit levels (each refit ID refitted, C_JIJIA_MODIFY).
            _requests[NetworkManager.MessageIds["obretix_wwC_GET_JIJIA_MODIFY_INFO"]] = (client, data) =>
            {
                obretix_wwS_GET_JIJIA_MODIFY_INFO info = new obretix_wwS_GET_JIJIA_MODIFY_INFO();
                foreach (KeyValuePair<int, int> refit in Refits.GetOrCreateValue(State(client.role.PlayerID)))
                {
                    info.obretix_wwMsrefitMsg.Add(new obretix_wwMsrefitMsg { Id = refit.Key, Level = refit.Value });
                }
                Send(client, info);
            };
        }

        private int[] ArmorStates(int playerId)
        {
            int[] states;
            if (!_armorStates.TryGetValue(playerId, out states))
            {
                states = (int[])_data.armorStates.Clone();
                _armorStates[playerId] = states;
            }
            return states;
        }

        /// <summary>
        /// Every player in the game finishes armour-splicing task idx: its reward waits.
        /// </summary>
        public void FinishArmorTask(int idx)
        {
            lock (_clients)
            {
                foreach (Client client in _clients.Values)
                {
                    if (client.role != null)
                    {
                        ArmorStates(client.role.PlayerID)[idx] = 1;
                        Send(client, new obretix_wwS_JIJIA_COLLECTION { Idx = idx, State = 1 });
                    }
                }
            }
        }
    }
}
