// Stand-in for the game's server: each player's star equipment (sent after the login, activated with its table's skills, levelled up on one bag item, worn and taken off, socketed with a bag item and cleared, composed in a socket, stepped up, skills upgraded to the next level) and star spirits (the spirit map chosen, fed to another, taken out of a socket).
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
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
        /// The S_EXCEPTION_MSG code of a level-up at its table's last row (t_base_error_code).
        /// </summary>
        private const int AtTopLevel = 4003;

        /// <summary>
        /// The sockets a step-up needs filled, each with an item of the treasure's step (StarEquipData.CheckCanUpStep).
        /// </summary>
        private const int StepSockets = 6;

        /// <summary>
        /// Each player's chosen spirit map (type).
        /// </summary>
        private static readonly ConditionalWeakTable<PlayerState, StrongBox<int>> SpiritMaps = new ConditionalWeakTable<PlayerState, StrongBox<int>>();

        /// <summary>
        /// A spirit's t_base_starrune_level row at a level, or null past its last.
        /// </summary>
        private static com.game.data.bean.T_base_starrune_level SpiritLevel(int itemId, int level)
        {
            com.game.data.bean.T_base_starrune_level row;
            return LoadConfigManager.StarSpiritUpLevelContainer.dic.TryGetValue(itemId + "_" + level, out row) ? row : null;
        }

        /// <summary>
        /// Each player's activated star equipment.
        /// </summary>
        private static readonly ConditionalWeakTable<PlayerState, List<obretix_wwStarPreciousInfo>> StarEquips = new ConditionalWeakTable<PlayerState, List<obretix_wwStarPreciousInfo>>();

        private static obretix_wwStarPreciousInfo StarEquip(PlayerState state, int playerStarId)
        {
            return StarEquips.GetOrCreateValue(state).Find(s => s.PlayerStarpreciousID == playerStarId);
        }

        /// <summary>
        /// The star equipment owned (sent after the login data, before the client builds its list of the ones not yet activated).
        /// </summary>
        private static void SendStarEquips(Client client, PlayerState state)
        {
            obretix_wwS_SHOW_STAR_PRECIOUS_INFO info = new obretix_wwS_SHOW_STAR_PRECIOUS_INFO();
            foreach (obretix_wwStarPreciousInfo star in StarEquips.GetOrCreateValue(state))
            {
                info.List.Add(star.Clone());
            }
            Send(client, info);
        }

        /// <summary>
        /// Takes one item of a bag entry, told as a bag sync; null when the entry is not in the bag.
        /// </summary>
        private static obretix_wwPlayerBackpackMsg TakeOne(Client client, PlayerState state, int playerBackpackId)
        {
            obretix_wwPlayerBackpackMsg item = state.bag.Find(i => i.PlayerBackpackID == playerBackpackId);
            if (item == null)
            {
                return null;
            }
            if (--item.Num == 0)
            {
                state.bag.Remove(item);
            }
            BagEntryChanged(client, state, item);
            return item;
        }

        private static void SetSocket(obretix_wwStarPreciousInfo star, int pos, int itemId)
        {
            obretix_wwIntIntMapMsg socket = star.PosList.FirstOrDefault(p => p.Key == pos);
            if (socket != null)
            {
                star.PosList.Remove(socket);
            }
            star.PosList.Add(new obretix_wwIntIntMapMsg { Key = pos, Value = itemId });
        }

        private void AddStarRequests()
        {
            On<obretix_wwC_SHOW_STAR_PRECIOUS_INFO>((client, state, request) => SendStarEquips(client, state));
            On<obretix_wwC_ACTIVE_STAR_PRECIOUS>((client, state, request) =>
            {
                int id = StarEquipPlayerId + request.StarpreciousID;
                obretix_wwStarPreciousInfo star = StarEquip(state, id);
                Tables();
                com.game.data.bean.T_base_starability row;
                if (star == null)
                {
                    star = new obretix_wwStarPreciousInfo { PlayerStarpreciousID = id, StarpreciousID = request.StarpreciousID, StarpreciousStep = 1, StarpreciousLevel = 1 };
                    if (LoadConfigManager.starEquipContainer.dic.TryGetValue(request.StarpreciousID, out row))
                    {
                        star.NowSkills.AddRange(row.SKILL.Split(',').Where(s => s.Length > 0).Select(int.Parse));
                    }
                    StarEquips.GetOrCreateValue(state).Add(star);
                }
                Send(client, new obretix_wwS_ACTIVE_STAR_PRECIOUS { SpInfo = star.Clone() });
            });
            On<obretix_wwC_UPLV_STAR_PRECIOUS>((client, state, request) =>
            {
                obretix_wwStarPreciousInfo star = StarEquip(state, request.PlayerStarpreciousID);
                Tables();
                if (star != null && !LoadConfigManager.starEquipLvContainer.dic.ContainsKey(star.StarpreciousID * 1000 + star.StarpreciousLevel + 1))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = AtTopLevel });
                    return;
                }
                if (star == null || TakeOne(client, state, request.PalyerBackBagID) == null)
                {
                    return;
                }
                Send(client, new obretix_wwS_UPLV_STAR_PRECIOUS { PlayerStarpreciousID = star.PlayerStarpreciousID, StarpreciousLevel = ++star.StarpreciousLevel });
            });
            // One is worn at a time.
            On<obretix_wwC_DRESS_STAR_PRECIOUS>((client, state, request) =>
            {
                if (StarEquip(state, request.PlayerStarpreciousID) == null)
                {
                    return;
                }
                foreach (obretix_wwStarPreciousInfo star in StarEquips.GetOrCreateValue(state))
                {
                    star.DressState = star.PlayerStarpreciousID == request.PlayerStarpreciousID ? 1 : 0;
                }
                Send(client, new obretix_wwS_DRESS_STAR_PRECIOUS { PlayerStarpreciousID = request.PlayerStarpreciousID, DressState = 1 });
            });
            // Only the worn one is taken off.
            On<obretix_wwC_PUT_DOWN_STAR_PRECIOUS>((client, state, request) =>
            {
                obretix_wwStarPreciousInfo star = StarEquip(state, request.PlayerStarpreciousID);
                if (star == null || star.DressState != 1)
                {
                    return;
                }
                star.DressState = 0;
                Send(client, new obretix_wwS_PUT_DOWN_STAR_PRECIOUS { PlayerStarpreciousID = star.PlayerStarpreciousID });
            });
            // A step-up (up to STYLE's count of steps, t_base_starability) needs its sockets filled with items of the step's LEVEL; they stay.
            On<obretix_wwC_UPSTEP_STAR_PRECIOUS>((client, state, request) =>
            {
                obretix_wwStarPreciousInfo star = StarEquip(state, request.PlayerStarpreciousID);
                Tables();
                com.game.data.bean.T_base_starability row;
                com.game.data.bean.T_base_item item;
                if (star == null || !LoadConfigManager.starEquipContainer.dic.TryGetValue(star.StarpreciousID, out row))
                {
                    return;
                }
                if (star.StarpreciousStep >= row.STYLE.Split(',').Length)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = AtTopLevel });
                    return;
                }
                if (star.PosList.Count < StepSockets || !star.PosList.All(p => LoadConfigManager.ItemContainer.dict.TryGetValue(p.Value.ToString(), out item) && item.LEVEL == star.StarpreciousStep))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = ShortOfItem });
                    return;
                }
                Send(client, new obretix_wwS_UPSTEP_STAR_PRECIOUS { PlayerStarpreciousID = star.PlayerStarpreciousID, StarpreciousStep = ++star.StarpreciousStep });
            });
            // Clearing a filled socket puts its item back into the bag.
            On<obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR>((client, state, request) =>
            {
                obretix_wwStarPreciousInfo star = StarEquip(state, request.PlayerStarpreciousID);
                obretix_wwIntIntMapMsg socket = star == null ? null : star.PosList.FirstOrDefault(p => p.Key == request.Pos);
                if (socket == null || socket.Value == 0)
                {
                    return;
                }
                AddToBag(client, state, socket.Value, 1);
                SetSocket(star, request.Pos, 0);
                Send(client, new obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR { PlayerStarpreciousID = star.PlayerStarpreciousID, Pos = request.Pos });
            });
            // Socketing takes one of the bag entry's items into the socket.
            On<obretix_wwC_INLAY_STAR_PRECIOUS>((client, state, request) =>
            {
                obretix_wwStarPreciousInfo star = StarEquip(state, request.PlayerStarpreciousID);
                obretix_wwPlayerBackpackMsg item = star == null ? null : TakeOne(client, state, request.PalyerBackBagID);
                if (item == null)
                {
                    return;
                }
                SetSocket(star, request.SpPos, item.ItemID);
                Send(client, new obretix_wwS_INLAY_STAR_PRECIOUS { PlayerStarpreciousID = star.PlayerStarpreciousID, SpPos = request.SpPos, ItemID = item.ItemID });
            });
            // Skill ids are base id * 100 + level: an upgrade of a skill held answers the next level, up to t_base_fz_skill's last.
            On<obretix_wwC_STARPRECIOUS_SKILL_UPGRADE>((client, state, request) =>
            {
                obretix_wwStarPreciousInfo star = StarEquip(state, request.PlayerStarpreciousID);
                Tables();
                if (star == null || !star.NowSkills.Contains(request.SkillID))
                {
                    return;
                }
                if (!LoadConfigManager.FzSkillContainer.dict.ContainsKey(request.SkillID + 1))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = AtTopLevel });
                    return;
                }
                star.NowSkills.Remove(request.SkillID);
                star.NowSkills.Add(request.SkillID + 1);
                Send(client, new obretix_wwS_STARPRECIOUS_SKILL_UPGRADE { PlayerStarpreciousID = request.PlayerStarpreciousID, SkillID = request.SkillID, NewSkillID = request.SkillID + 1 });
            });
            // Composing pays the recipe's MONEY gold (t_base_compose, the row making that item) and takes the listed bag entries' items; the compose id names the item made into the socket.
            On<obretix_wwC_STARPRECIOUS_COMPOSE>((client, state, request) =>
            {
                obretix_wwStarPreciousInfo star = StarEquip(state, request.PlayerStarpreciousID);
                Tables();
                com.game.data.bean.T_base_compose row = LoadConfigManager.ComposeContainer.list.Find(c => c.TARGET_ITEM.Split(',')[0] == request.ComposeID.ToString());
                if (star == null || row == null || !Pay(client, state, 1, row.MONEY))
                {
                    return;
                }
                foreach (int entry in request.ItemList)
                {
                    TakeOne(client, state, entry);
                }
                SetSocket(star, request.Pos, request.ComposeID);
                Send(client, new obretix_wwS_STARPRECIOUS_COMPOSE { PlayerStarpreciousID = request.PlayerStarpreciousID, Pos = request.Pos, ComposeTargetID = request.ComposeID });
            });
            // The spirit map chosen is kept.
            On<obretix_wwC_CHANGE_XING_LING>((client, state, request) =>
            {
                SpiritMaps.GetOrCreateValue(state).Value = request.Type;
                Send(client, new obretix_wwS_CHANGE_XING_LING { Type = SpiritMaps.GetOrCreateValue(state).Value });
            });
            // Feeding: each free spirit fed (not in a socket) goes, giving its row's EXP and its own exp (t_base_starrune_level);
            // the spirit fed levels up while its exp covers its level's EXP; one at its last row is refused.
            On<obretix_wwC_UPLV_XING_LING>((client, state, request) =>
            {
                Tables();
                obretix_wwXingLingItem spirit = state.spirits.Find(x => x.obretix_wwXingLingItemID == request.XinglingId);
                List<obretix_wwXingLingItem> fed = state.spirits.FindAll(x => x != spirit && x.Location == 0 && request.XlList.Contains(x.obretix_wwXingLingItemID));
                if (spirit == null)
                {
                    return;
                }
                if (SpiritLevel(spirit.ItemID, spirit.Level + 1) == null)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = AtTopLevel });
                    return;
                }
                if (fed.Count == 0)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = ShortOfItem });
                    return;
                }
                obretix_wwS_UPLV_XING_LING reply = new obretix_wwS_UPLV_XING_LING();
                foreach (obretix_wwXingLingItem x in fed)
                {
                    com.game.data.bean.T_base_starrune_level worth = SpiritLevel(x.ItemID, x.Level);
                    spirit.CurExp += x.CurExp + (worth == null ? 0 : worth.EXP.ToInt());
                    state.spirits.Remove(x);
                    reply.XlList.Add(x.obretix_wwXingLingItemID);
                }
                while (SpiritLevel(spirit.ItemID, spirit.Level + 1) != null && spirit.CurExp >= SpiritLevel(spirit.ItemID, spirit.Level).EXP.ToInt())
                {
                    spirit.CurExp -= SpiritLevel(spirit.ItemID, spirit.Level).EXP.ToInt();
                    spirit.Level++;
                }
                reply.XinglingItem = spirit.Clone();
                Send(client, reply);
            });
            // Only a spirit in a socket is taken out.
            On<obretix_wwC_PUT_DOWN_XING_LING>((client, state, request) =>
            {
                obretix_wwXingLingItem spirit = state.spirits.Find(x => x.obretix_wwXingLingItemID == request.PlayerXingLingID);
                if (spirit == null || spirit.Location != 1)
                {
                    return;
                }
                spirit.Location = 0;
                Send(client, new obretix_wwS_PUT_DOWN_XING_LING { PlayerXingLingID = spirit.obretix_wwXingLingItemID });
            });
        }
    }
}
