// Stand-in for the game's server: another player's info (inspect), wing refines, star equipment sockets, fashions (list, activate, level up, dress, expire; changes pushed as 6505), star equipment ids, star spirit draws and sockets, mech refit levels, and the treasure hunt (draws from belongings.json's pool, points for each draw pushed after it, items bought with points put into the bag).
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Com.Message;
using Google.Protobuf;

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

        /// <summary>
        /// Each player's fashions.
        /// </summary>
        private static readonly ConditionalWeakTable<PlayerState, List<obretix_wwPlayerFashionMsg>> Fashions = new ConditionalWeakTable<PlayerState, List<obretix_wwPlayerFashionMsg>>();

        /// <summary>
        /// Inspecting a player (8423: the player and what it wears) and the fashion requests: 6502 answers the list; activate, level up and dress answer with the changed fashion (6505); an expired one goes (6508).
        /// </summary>
        private void AddFeatureRequests()
        {
            // A draw is answered, then the points are pushed (S_SYN_JIFEN); an exchange is answered, and what was bought goes into the bag.
            On<obretix_wwC_START_XUNBAO>((client, state, request) =>
            {
                obretix_wwS_START_XUNBAO reply = new obretix_wwS_START_XUNBAO { Type = request.Type };
                XunBaoDraw(state, request, reply);
                Send(client, reply);
                Send(client, new obretix_wwS_SYN_JIFEN { Jifen = state.xunbaoPoints });
            });
            On<obretix_wwC_EXCHANGE_POINT>((client, state, request) =>
            {
                int points = state.xunbaoPoints;
                obretix_wwS_EXCHANGE_POINT reply = new obretix_wwS_EXCHANGE_POINT { ItemID = request.ItemID };
                XunBaoExchange(state, request, reply);
                Send(client, reply);
                if (state.xunbaoPoints < points)
                {
                    AddToBag(client, state, request.ItemID, 1);
                }
            });
            _requests[8422] = (client, data) => Send(client, PlayerInfo(obretix_wwC_SHOW_PLAYER_INFO.Parser.ParseFrom(data)));
            _requests[6501] = (client, data) =>
            {
                obretix_wwS_FASHION_GET_LIST list = new obretix_wwS_FASHION_GET_LIST();
                list.PlayerFashionMSG.AddRange(FashionsOf(client));
                Send(client, list);
            };
            _requests[6504] = (client, data) =>
            {
                List<obretix_wwPlayerFashionMsg> owned = FashionsOf(client);
                obretix_wwPlayerFashionMsg fashion = new obretix_wwPlayerFashionMsg { PlayerFashionID = owned.Count + 1, FashionID = obretix_wwC_FASHION_ACTIVATE.Parser.ParseFrom(data).FashionID, Level = 1 };
                owned.Add(fashion);
                SendFashion(client, fashion);
            };
            _requests[6503] = (client, data) => ChangeFashion(client, obretix_wwC_FASHION_UPLEVEL.Parser.ParseFrom(data).PlayerFashionID, fashion => fashion.Level++);
            _requests[6506] = (client, data) =>
            {
                obretix_wwC_FASHION_DRESS_UNDRESS dress = obretix_wwC_FASHION_DRESS_UNDRESS.Parser.ParseFrom(data);
                ChangeFashion(client, dress.PlayerFashionID, fashion => fashion.State = dress.State);
            };
            _requests[6507] = (client, data) =>
            {
                obretix_wwS_FASHION_DUE due = new obretix_wwS_FASHION_DUE();
                due.PlayerFashionID.AddRange(obretix_wwC_FASHION_DUE.Parser.ParseFrom(data).PlayerFashionID);
                FashionsOf(client).RemoveAll(fashion => due.PlayerFashionID.Contains(fashion.PlayerFashionID));
                Send(client, due);
            };
        }

        private List<obretix_wwPlayerFashionMsg> FashionsOf(Client client)
        {
            return Fashions.GetOrCreateValue(State(client.role.PlayerID));
        }

        private void ChangeFashion(Client client, int playerFashionId, System.Action<obretix_wwPlayerFashionMsg> change)
        {
            obretix_wwPlayerFashionMsg fashion = FashionsOf(client).Find(f => f.PlayerFashionID == playerFashionId);
            if (fashion != null)
            {
                change(fashion);
                SendFashion(client, fashion);
            }
        }

        private static void SendFashion(Client client, obretix_wwPlayerFashionMsg fashion)
        {
            obretix_wwS_SYN_PLAYER_FASHION syn = new obretix_wwS_SYN_PLAYER_FASHION();
            syn.FashionList.Add(fashion.Clone());
            Send(client, syn);
        }

        /// <summary>
        /// Each player's mech refit levels by refit id.
        /// </summary>
        private static readonly ConditionalWeakTable<PlayerState, Dictionary<int, int>> Refits = new ConditionalWeakTable<PlayerState, Dictionary<int, int>>();

        /// <summary>
        /// A refit always succeeds: one level up.
        /// </summary>
        private static void RefitUp(PlayerState state, obretix_wwC_JIJIA_MODIFY request, obretix_wwS_JIJIA_MODIFY reply)
        {
            Dictionary<int, int> levels = Refits.GetOrCreateValue(state);
            int level;
            levels.TryGetValue(request.Id, out level);
            levels[request.Id] = ++level;
            reply.Level = level;
            reply.Succ = 1;
        }

        /// <summary>
        /// Refine exp each refine earns.
        /// </summary>
        private const int WingRefineExp = 10;

        /// <summary>
        /// A refine earns exp and offers the next of the wing's skills in turn (confirming takes the offer: the client keeps it).
        /// </summary>
        private static void WingRefine(PlayerState state, obretix_wwS_WING_XILIAN reply)
        {
            state.wingRefineExp += WingRefineExp;
            int refines = state.wingRefineExp / WingRefineExp;
            reply.XilianLevel = 1;
            reply.XilianExp = state.wingRefineExp;
            reply.SkillId.Add(state.wingSkills[(refines - 1) % state.wingSkills.Count]);
        }

        /// <summary>
        /// Socketing takes one of the bag entry's items into the slot.
        /// </summary>
        private static void StarEquipInlay(PlayerState state, obretix_wwC_INLAY_STAR_PRECIOUS request, obretix_wwS_INLAY_STAR_PRECIOUS reply)
        {
            obretix_wwPlayerBackpackMsg item = state.bag.Find(i => i.PlayerBackpackID == request.PalyerBackBagID);
            if (item == null)
            {
                return;
            }
            reply.ItemID = item.ItemID;
            if (--item.Num == 0)
            {
                state.bag.Remove(item);
            }
        }

        /// <summary>
        /// The inspected player's role, battle value and worn equipment (Mate, the other player, wears nothing); an unknown id gets an empty answer.
        /// </summary>
        private obretix_wwS_SHOW_PLAYER_INFO PlayerInfo(obretix_wwC_SHOW_PLAYER_INFO request)
        {
            obretix_wwS_SHOW_PLAYER_INFO info = new obretix_wwS_SHOW_PLAYER_INFO { ShowType = request.ShowType, PlayerMsg = new obretix_wwBasePlayerMsg() };
            if (request.PlayerID == Other.PlayerID)
            {
                info.PlayerMsg = Other.Clone();
            }
            lock (_accounts)
            {
                foreach (List<obretix_wwRoleMsg> roles in _accounts.Values)
                {
                    obretix_wwRoleMsg role = roles.Find(r => r.PlayerID == request.PlayerID);
                    if (role != null)
                    {
                        Copy(role, info.PlayerMsg);
                        info.BattleValue = _data.battleValue;
                        info.BackPackList.AddRange(State(role.PlayerID).equipment);
                    }
                }
            }
            return info;
        }
    }
}
