// Stand-in for the game's server: another player's info (inspect), wing refines, fashions (list, activate, level up, dress, expire; changes pushed as 6505), star spirit draws and sockets, mech refit levels, and the treasure hunt (draws at random from belongings.json's pool, held until GetReward puts them into the bag, points for each draw pushed after it, items bought with points put into the bag); fashion activation and level-up (t_base_fashion_uplevel, up to its last row), mech refits (after a mech suit's activation, up to t_base_msrefit's last level) and wing refines pay their table costs (Ledger.cs).
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Com.Message;
using com.game.data.bean;
using Google.Protobuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// Points each draw earns.
        /// </summary>
        private const int XunBaoDrawPoints = 10;

        /// <summary>
        /// Each player's drawn items waiting to be taken, by hunt type.
        /// </summary>
        private static readonly ConditionalWeakTable<PlayerState, Dictionary<int, List<obretix_wwIntIntMapMsg>>> XunBaoDrawn = new ConditionalWeakTable<PlayerState, Dictionary<int, List<obretix_wwIntIntMapMsg>>>();
        private static readonly System.Random XunBaoDie = new System.Random();

        /// <summary>
        /// Each draw takes one of the pool's entries at random; it waits to be taken (GetReward).
        /// </summary>
        private static void XunBaoDraw(PlayerState state, obretix_wwC_START_XUNBAO request, obretix_wwS_START_XUNBAO reply)
        {
            Dictionary<int, List<obretix_wwIntIntMapMsg>> drawn = XunBaoDrawn.GetOrCreateValue(state);
            if (!drawn.ContainsKey(request.Type))
            {
                drawn[request.Type] = new List<obretix_wwIntIntMapMsg>();
            }
            for (int i = 0; i < request.Num; i++)
            {
                obretix_wwIntIntMapMsg item = state.xunbaoPool[XunBaoDie.Next(state.xunbaoPool.Count)].Clone();
                drawn[request.Type].Add(item);
                reply.Rewards.Add(item.Clone());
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
        /// A draw gives the pool's next spirit, a new one numbered after the highest owned (fed ones are gone).
        /// </summary>
        private static void DrawSpirit(PlayerState state, obretix_wwS_DRAW_XING_LING reply)
        {
            obretix_wwXingLingItem spirit = state.spiritPool[state.spirits.Count % state.spiritPool.Count].Clone();
            spirit.obretix_wwXingLingItemID = state.spirits.Count == 0 ? 1 : state.spirits.Max(x => x.obretix_wwXingLingItemID) + 1;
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
            // A wing refine pays the refine level's COST_ITEM (the stand-in's refines stay at level 1,
            // the table's first row); a role short of it is refused.
            Route<obretix_wwC_WING_XILIAN>((client, data) =>
            {
                Tables();
                string[] cost = LoadConfigManager.wingXiLianContainer.list[0].COST_ITEM.Split(',');
                if (PayItem(client, State(client.role.PlayerID), int.Parse(cost[0]), int.Parse(cost[1])))
                {
                    Answer(client, typeof(obretix_wwC_WING_XILIAN), typeof(obretix_wwS_WING_XILIAN), data);
                }
            });
            // A refit needs a mech suit activated (t_base_fashion TYPE 5) and pays its next level's
            // COST_MONEY (t_base_msrefit); past the refit's last row it is refused.
            Route<obretix_wwC_JIJIA_MODIFY>((client, data) =>
            {
                Tables();
                PlayerState state = State(client.role.PlayerID);
                int id = obretix_wwC_JIJIA_MODIFY.Parser.ParseFrom(data).Id, level;
                Refits.GetOrCreateValue(state).TryGetValue(id, out level);
                Dictionary<int, T_base_msrefit> rows;
                if (!FashionsOf(client).Any(f => LoadConfigManager.FashionContainer.dict[f.FashionID].TYPE == 5))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoMechSuit });
                }
                else if (!LoadConfigManager.msrefitContainer.Dic.TryGetValue(id, out rows) || !rows.ContainsKey(level + 1))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = AtTopLevel });
                }
                else if (Pay(client, state, 1, rows[level + 1].COST_MONEY))
                {
                    Answer(client, typeof(obretix_wwC_JIJIA_MODIFY), typeof(obretix_wwS_JIJIA_MODIFY), data);
                }
            });
            // A partner's level-up stops at its t_base_partner_pro last row; a skill learned with none chosen (0) is refused.
            Route<obretix_wwC_PARTNER_UPLEVEL>((client, data) =>
            {
                Tables();
                obretix_wwPlayerBackpackMsg partner = Partner(State(client.role.PlayerID), obretix_wwC_PARTNER_UPLEVEL.Parser.ParseFrom(data).PlayerBakcpackID);
                T_base_partner row = partner == null ? null : LoadConfigManager.PartnerContainer.list.Find(r => r.ITEMID == partner.ItemID);
                if (row != null && !LoadConfigManager.PartnerProContainer.dict.ContainsKey(row.PARTNER_ID * 1000 + partner.PartnerLevel + 1))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = AtTopLevel });
                    return;
                }
                Answer(client, typeof(obretix_wwC_PARTNER_UPLEVEL), typeof(obretix_wwS_PARTNER_UPLEVEL), data);
            });
            Route<obretix_wwC_PARTNER_SKILL_UPGRADE>((client, data) =>
            {
                if (obretix_wwC_PARTNER_SKILL_UPGRADE.Parser.ParseFrom(data).SkillID == 0)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoSkillChosen });
                    return;
                }
                Answer(client, typeof(obretix_wwC_PARTNER_SKILL_UPGRADE), typeof(obretix_wwS_PARTNER_SKILL_UPGRADE), data);
            });
            // The type's drawn items go into the bag, then the reply tells the client they are taken.
            On<obretix_wwC_GET_XUNBAO_REWARD>((client, state, request) =>
            {
                List<obretix_wwIntIntMapMsg> drawn;
                if (XunBaoDrawn.GetOrCreateValue(state).Remove(request.Type, out drawn))
                {
                    drawn.ForEach(item => AddToBag(client, state, item.Key, item.Value));
                }
                Send(client, new obretix_wwS_GET_XUNBAO_REWARD { Type = request.Type });
            });
            On<obretix_wwC_EXCHANGE_POINT>((client, state, request) =>
            {
                int points = state.xunbaoPoints;
                obretix_wwS_EXCHANGE_POINT reply = new obretix_wwS_EXCHANGE_POINT { ItemID = request.ItemID };
                XunBaoExchange(state, request, reply);
                Send(client, state.xunbaoPoints < points ? (Google.Protobuf.IMessage)reply : new obretix_wwS_EXCEPTION_MSG { Code = PointsShort });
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
            // Activating pays the fashion's COST_ITEM and COST_MONEY (gold); a role short of them is refused.
            _requests[6504] = (client, data) =>
            {
                List<obretix_wwPlayerFashionMsg> owned = FashionsOf(client);
                PlayerState state = State(client.role.PlayerID);
                Tables();
                T_base_fashion row;
                if (!LoadConfigManager.FashionContainer.dict.TryGetValue(obretix_wwC_FASHION_ACTIVATE.Parser.ParseFrom(data).FashionID, out row)
                    || !row.COST_ITEM.Split(';').Where(e => e.Length > 0).Select(e => e.Split(',')).All(e => PayItem(client, state, int.Parse(e[0]), int.Parse(e[1])))
                    || !Pay(client, state, 1, row.COST_MONEY))
                {
                    return;
                }
                obretix_wwPlayerFashionMsg fashion = new obretix_wwPlayerFashionMsg { PlayerFashionID = owned.Count + 1, FashionID = row.ID, Level = 1 };
                owned.Add(fashion);
                SendFashion(client, fashion);
            };
            // A level-up pays its t_base_fashion_uplevel row's NEED_ITEM (by fashion and level); with no row for its level the fashion is at its top.
            _requests[6503] = (client, data) =>
            {
                obretix_wwPlayerFashionMsg fashion = FashionsOf(client).Find(f => f.PlayerFashionID == obretix_wwC_FASHION_UPLEVEL.Parser.ParseFrom(data).PlayerFashionID);
                T_base_fashion_uplevel row = null;
                if (fashion != null && !new T_base_fashion_uplevelContainer(new ByteArray(System.IO.File.ReadAllBytes(System.IO.Path.Combine(LoadConfigManager.ConfigPath, "t_base_fashion_uplevel.dat")))).dict.TryGetValue(fashion.FashionID + "_" + fashion.Level, out row))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = AtTopLevel });
                }
                else if (fashion != null && PayCost(client, State(client.role.PlayerID), 0, row.NEED_ITEM))
                {
                    ChangeFashion(client, fashion.PlayerFashionID, f => f.Level++);
                }
            };
            _requests[6506] = (client, data) =>
            {
                obretix_wwC_FASHION_DRESS_UNDRESS dress = obretix_wwC_FASHION_DRESS_UNDRESS.Parser.ParseFrom(data);
                // Dressing one takes off the worn one of its kind: a mech suit (t_base_fashion TYPE 5) or another fashion.
                if (dress.State == 1)
                {
                    Tables();
                    System.Func<obretix_wwPlayerFashionMsg, bool> mech = f => LoadConfigManager.FashionContainer.dict[f.FashionID].TYPE == 5;
                    FashionsOf(client).FindAll(f => f.State == 1 && FashionsOf(client).Any(d => d.PlayerFashionID == dress.PlayerFashionID && d != f && mech(d) == mech(f))).ForEach(f => ChangeFashion(client, f.PlayerFashionID, worn => worn.State = 0));
                }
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
        /// The S_EXCEPTION_MSG code of a mech refit before any mech suit is activated (t_base_error_code).
        /// </summary>
        private const int NoMechSuit = 4004;

        /// <summary>
        /// The S_EXCEPTION_MSG code of a partner skill learned with none chosen (t_base_error_code).
        /// </summary>
        private const int NoSkillChosen = 4005;

        /// <summary>
        /// A refit (paid and checked by its route) always succeeds: one level up.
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
