// Stand-in for the game's server: each role's ledger (gold, diamonds, bound diamonds) and the one place a cost is taken or a reward given.
using System.Linq;
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
        private partial class PlayerState
        {
            /// <summary>
            /// The role's money by RewardTypeConstant kind (1 gold, 2 diamonds, 3 bound diamonds),
            /// from player.json at the role's first request, kept for the server's run.
            /// </summary>
            public int gold;
            public int diamond;
            public int bindDiamond;
            /// <summary>
            /// The connection the role last logged in on: what the state table's changes tell the
            /// client through.
            /// </summary>
            public Client client;
        }

        /// <summary>
        /// The S_EXCEPTION_MSG codes of a cost the role cannot pay, by kind (t_base_error_code).
        /// </summary>
        private const int ShortOfGold = 101;
        private const int ShortOfDiamond = 102;
        private const int ShortOfBindDiamond = 103;
        private const int ShortOfItem = 104;

        private static int Balance(PlayerState state, int kind)
        {
            return kind == 1 ? state.gold : kind == 2 ? state.diamond : kind == 3 ? state.bindDiamond : 0;
        }

        /// <summary>
        /// Adds amount (negative to take) to a currency and tells the client the change
        /// (S_SYN_PROPERTY carries changes: RoleInfo.OnMoneyChange adds them).
        /// </summary>
        private static void Give(Client client, PlayerState state, int kind, int amount)
        {
            if (amount == 0)
            {
                return;
            }
            if (kind == 1)
            {
                state.gold += amount;
            }
            else if (kind == 2)
            {
                state.diamond += amount;
            }
            else if (kind == 3)
            {
                state.bindDiamond += amount;
            }
            else
            {
                return;
            }
            obretix_wwS_SYN_PROPERTY money = new obretix_wwS_SYN_PROPERTY();
            money.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = kind, IntValue = amount });
            Send(client, money);
        }

        /// <summary>
        /// Takes amount of a currency; a role short of it is refused with its error code and keeps
        /// what it has.
        /// </summary>
        private static bool Pay(Client client, PlayerState state, int kind, int amount)
        {
            if (amount < 0 || Balance(state, kind) < amount)
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = kind == 1 ? ShortOfGold : kind == 2 ? ShortOfDiamond : ShortOfBindDiamond });
                return false;
            }
            Give(client, state, kind, -amount);
            return true;
        }

        /// <summary>
        /// Takes num of an item from the bag's entries of it, first entry first, with bag syncs; a
        /// role holding fewer is refused with ShortOfItem and keeps them.
        /// </summary>
        private static bool PayItem(Client client, PlayerState state, int itemId, int num)
        {
            if (state.bag.Where(i => i.ItemID == itemId).Sum(i => i.Num) < num)
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = ShortOfItem });
                return false;
            }
            foreach (obretix_wwPlayerBackpackMsg item in state.bag.Where(i => i.ItemID == itemId).ToList())
            {
                if (num == 0)
                {
                    break;
                }
                int taken = System.Math.Min(num, item.Num);
                item.Num -= taken;
                num -= taken;
                if (item.Num == 0)
                {
                    state.bag.Remove(item);
                }
                BagEntryChanged(client, state, item);
            }
            return true;
        }
    }
}
