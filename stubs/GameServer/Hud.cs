// Stand-in for the game's server: the main screen's armour-splicing tasks (a task done, its reward taken).
using System.Collections.Generic;
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// Each player's six armour-splicing states (0 open, 1 done with its reward waiting, 2 taken),
        /// from player.json at first use.
        /// </summary>
        private readonly Dictionary<int, int[]> _armorStates = new Dictionary<int, int[]>();

        private void AddHudRequests()
        {
            // C_GET_JIJIA_REWARD: a done task's reward is taken; any other task is left as it is.
            _requests[NetworkManager.MessageIds["obretix_wwC_GET_JIJIA_REWARD"]] = (client, data) =>
            {
                int idx = obretix_wwC_GET_JIJIA_REWARD.Parser.ParseFrom(data).Idx;
                int[] states = ArmorStates(client.role.PlayerID);
                if (idx >= 0 && idx < states.Length && states[idx] == 1)
                {
                    states[idx] = 2;
                    Send(client, new obretix_wwS_JIJIA_COLLECTION { Idx = idx, State = 2 });
                }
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
