// Stand-in for the game's server: the treasure hunt (draws from belongings.json's pool, points for each draw, items bought with points).
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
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
    }
}
