// Stand-in for the game's server: the star-sea hunt (hunts left, the marker's board index, the die thrown).
using System.Collections.Generic;
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// A new player's hunts (the client's code fixes no number).
        /// </summary>
        private const int StarHunts = 10;

        /// <summary>
        /// A player's hunt: hunts left, the marker's index (0 the start) and the last die.
        /// </summary>
        private class StarHunt
        {
            public int hunts = StarHunts;
            public int index;
            public int die;
        }

        private readonly Dictionary<int, StarHunt> _starHunts = new Dictionary<int, StarHunt>();

        private StarHunt StarHuntOf(int playerId)
        {
            StarHunt hunt;
            if (!_starHunts.TryGetValue(playerId, out hunt))
            {
                hunt = _starHunts[playerId] = new StarHunt();
            }
            return hunt;
        }

        private void AddPanelRequests()
        {
            On<obretix_wwC_SHOW_XINGHAI_HUNT_INFO>((client, state, request) =>
            {
                StarHunt hunt = StarHuntOf(state.playerId);
                Send(client, new obretix_wwS_SHOW_XINGHAI_HUNT_INFO { HuntTime = hunt.hunts, Index = hunt.index });
            });
            // A hunt spends one, the die falls 1 to 6 in turn and moves the marker on; none left, no answer.
            On<obretix_wwC_START_XINGHAI_HUNT>((client, state, request) =>
            {
                StarHunt hunt = StarHuntOf(state.playerId);
                if (hunt.hunts < 1)
                {
                    return;
                }
                hunt.hunts--;
                hunt.die = hunt.die % 6 + 1;
                hunt.index += hunt.die;
                Send(client, new obretix_wwS_START_XINGHAI_HUNT { HuntTime = hunt.hunts, Index = hunt.index, RandomNum = hunt.die });
            });
        }
    }
}
