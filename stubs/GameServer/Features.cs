// Stand-in for the game's server: star equipment ids, star spirit draws and sockets, and the treasure hunt (draws from belongings.json's pool, points for each draw, items bought with points).
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// An activated star equipment's own id is this plus its table id.
        /// </summary>
        private const int StarEquipPlayerId = 1000;

        /// <summary>
        /// Points each draw earns.
        /// </summary>
        private const int XunBaoDrawPoints = 10;

        /// <summary>
        /// A request's draws take the pool's entries in turn.
        /// </summary>
        private static void XunBaoDraw(PlayerState state, obretix_wwC_START_XUNBAO request, obretix_wwS_START_XUNBAO reply)
        {
            for (int i = 0; i < request.Num; i++)
            {
                reply.Rewards.Add(state.xunbaoPool[i % state.xunbaoPool.Count].Clone());
                state.xunbaoPoints += XunBaoDrawPoints;
            }
        }

        /// <summary>
        /// An item with a price the player's points cover is bought; otherwise the points stay.
        /// </summary>
        private static void XunBaoExchange(PlayerState state, obretix_wwC_EXCHANGE_POINT request, obretix_wwS_EXCHANGE_POINT reply)
        {
            obretix_wwIntIntMapMsg price = state.xunbaoPrices.Find(p => p.Key == request.ItemID);
            if (price != null && price.Value <= state.xunbaoPoints)
            {
                state.xunbaoPoints -= price.Value;
            }
            reply.Jifen = state.xunbaoPoints;
        }

        /// <summary>
        /// A draw gives the pool's next spirit, a new one numbered after those owned.
        /// </summary>
        private static void DrawSpirit(PlayerState state, obretix_wwS_DRAW_XING_LING reply)
        {
            obretix_wwXingLingItem spirit = state.spiritPool[state.spirits.Count % state.spiritPool.Count].Clone();
            spirit.obretix_wwXingLingItemID = state.spirits.Count + 1;
            state.spirits.Add(spirit);
            reply.DList.Add(spirit.Clone());
        }

        /// <summary>
        /// A spirit set into a slot of the star map (location 1).
        /// </summary>
        private static void InlaySpirit(PlayerState state, obretix_wwC_INLAY_XING_LING request, obretix_wwS_INLAY_XING_LING reply)
        {
            obretix_wwXingLingItem spirit = state.spirits.Find(x => x.obretix_wwXingLingItemID == request.PlayerXingLingID);
            if (spirit != null)
            {
                spirit.Pos = request.Pos;
                spirit.Location = 1;
                reply.Location = 1;
            }
        }
    }
}
