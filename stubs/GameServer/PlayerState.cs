// Stand-in for the game's server: what a player owns beyond its character (bag, worn equipment and partners, skills, tasks, mails from belongings.json; team) and the few requests that change it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Com.Message;
using Google.Protobuf;

namespace GameServer
{
    public partial class Server
    {
        private class PlayerState
        {
            public int playerId;
            public int backpackSize;
            public List<obretix_wwPlayerBackpackMsg> bag;
            /// <summary>
            /// Worn equipment and partners; ItemIndex is the equipment position (EquipConst).
            /// </summary>
            public List<obretix_wwPlayerBackpackMsg> equipment;
            /// <summary>
            /// Learned active skills and the skill bar (pos, Const.SkillType_ type, skill id).
            /// </summary>
            public List<PlayerZdSkillMsg> skills;
            public List<obretix_wwSkillPosMsg> skillPos;
            public List<obretix_wwPlayerTaskMsg> tasks;
            public List<obretix_wwMailInboxMsg> mails;
            /// <summary>
            /// 0 without a team; a team the player creates takes the player's id and has it as leader.
            /// </summary>
            public int teamId;
            /// <summary>
            /// Titles owned; state 1 is worn.
            /// </summary>
            public List<obretix_wwPlayerTitleMsg> titles;
            /// <summary>
            /// Dice throws left on the ruins board.
            /// </summary>
            public int ruinsTimes;
            /// <summary>
            /// Wing level (1 at first) and the treasure-hunt points; the hunt's draw pool and point prices (item id, count / points).
            /// </summary>
            public int wingLevel = 1;
            public int xunbaoPoints;
            public List<obretix_wwIntIntMapMsg> xunbaoPool;
            public List<obretix_wwIntIntMapMsg> xunbaoPrices;
            /// <summary>
            /// The dragon hunt board's reward slots.
            /// </summary>
            public List<obretix_wwdragonItemInfoMsg> dragonBoard;
            /// <summary>
            /// Star spirits owned, and what a draw gives (belongings' spiritPool, one each in turn).
            /// </summary>
            public List<obretix_wwXingLingItem> spirits = new List<obretix_wwXingLingItem>();
            public List<obretix_wwXingLingItem> spiritPool;
            /// <summary>
            /// Wing refine exp, the skills a refine offers (belongings' wingSkills), those offered and those in use.
            /// </summary>
            public int wingRefineExp;
            public List<int> wingSkills;
            public List<int> wingOffered = new List<int>();
        }

        /// <summary>
        /// A mail's state: 0 unread; 1 is the client's "attachment taken", so reading sets 2.
        /// </summary>
        private const int MailRead = 2;

        /// <summary>
        /// belongings.json names fields as the .proto files do (itemID for ItemID).
        /// </summary>
        private static readonly JsonSerializerOptions Json = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        private readonly Dictionary<int, PlayerState> _states = new Dictionary<int, PlayerState>();

        /// <summary>
        /// What each request changes (request, reply or null), by request class: only the clearest
        /// cases whose reply or effect a client handler reads.
        /// </summary>
        private static readonly Dictionary<Type, Action<PlayerState, IMessage, IMessage>> StateChanges = new Dictionary<Type, Action<PlayerState, IMessage, IMessage>>
        {
            [typeof(obretix_wwC_GET_BACKPACK_LIST)] = (state, request, reply) =>
            {
                obretix_wwS_GET_BACKPACK_LIST list = (obretix_wwS_GET_BACKPACK_LIST)reply;
                foreach (obretix_wwPlayerBackpackMsg item in state.bag)
                {
                    list.BackPackList.Add(item);
                }
                list.BackpackSize = state.backpackSize;
            },
            [typeof(obretix_wwC_GET_SKILL_DATA)] = (state, request, reply) => ((obretix_wwS_GET_SKILL_DATA)reply).ZdSkillMsg.AddRange(state.skills),
            [typeof(obretix_wwC_GET_SKILL_POS_DATA)] = (state, request, reply) => ((obretix_wwS_GET_SKILL_POS_DATA)reply).PosMsg.AddRange(state.skillPos),
            [typeof(obretix_wwC_GET_PLAYER_TASK_LIST)] = (state, request, reply) => ((obretix_wwS_GET_PLAYER_TASK_LIST)reply).PlayerTaskList.AddRange(state.tasks),
            [typeof(obretix_wwC_SELL_BACKPACK_ITEM)] = (state, request, reply) =>
            {
                ICollection<int> sold = ((obretix_wwC_SELL_BACKPACK_ITEM)request).PlayerBackpackID;
                state.bag.RemoveAll(item => sold.Contains(item.PlayerBackpackID));
            },
            [typeof(obretix_wwC_CREATE_TEAM)] = (state, request, reply) =>
            {
                state.teamId = state.playerId;
                ((obretix_wwS_CREATE_TEAM)reply).TeamID = state.teamId;
            },
            [typeof(obretix_wwC_REQ_TEAM_DATA)] = (state, request, reply) =>
            {
                if (state.teamId != 0)
                {
                    obretix_wwS_REQ_TEAM_DATA team = (obretix_wwS_REQ_TEAM_DATA)reply;
                    team.FighterID = state.playerId.ToString();
                    team.PlayerMsg.Add(new obretix_wwTeamPlayerMsg { TeamID = state.teamId, FighterID = state.playerId.ToString() });
                }
            },
            [typeof(obretix_wwC_LEAVE_TEAM)] = (state, request, reply) => state.teamId = 0,
            [typeof(obretix_wwC_DISBAND_TEAM)] = (state, request, reply) =>
            {
                ((obretix_wwS_DISBAND_TEAM)reply).Succ = state.teamId != 0 ? 1 : 0;
                state.teamId = 0;
            },
            [typeof(obretix_wwC_GET_INBOX_PAGE_LIST)] = (state, request, reply) =>
            {
                obretix_wwS_GET_INBOX_PAGE_LIST page = (obretix_wwS_GET_INBOX_PAGE_LIST)reply;
                page.InboxPageList.AddRange(state.mails);
                page.InboxMailNum = state.mails.Count;
            },
            [typeof(obretix_wwC_READ_INBOX_MAIL)] = (state, request, reply) =>
            {
                int id = ((obretix_wwC_READ_INBOX_MAIL)request).MailInboxID;
                obretix_wwMailInboxMsg mail = state.mails.Find(m => m.MailInboxID == id);
                if (mail != null && mail.State == 0)
                {
                    mail.State = MailRead;
                }
            },
            [typeof(obretix_wwC_DELETE_MAIL_BY_IDS)] = (state, request, reply) =>
            {
                ICollection<int> ids = ((obretix_wwC_DELETE_MAIL_BY_IDS)request).MailInboxIDs;
                state.mails.RemoveAll(m => ids.Contains(m.MailInboxID));
            },
            // combat
            [typeof(obretix_wwC_RELEASE_SKILL)] = (state, request, reply) => ReleaseSkill(state, (obretix_wwC_RELEASE_SKILL)request, (obretix_wwS_RELEASE_SKILL)reply),
            // bag: tidying puts the items in item-id order in slots 0, 1, 2...; opening cells widens the bag.
            [typeof(obretix_wwC_TIDY_BACKPACK)] = (state, request, reply) =>
            {
                state.bag = state.bag.OrderBy(item => item.ItemID).ToList();
                for (int i = 0; i < state.bag.Count; i++)
                {
                    state.bag[i].ItemIndex = i;
                }
                state.bag.ForEach(((obretix_wwS_TIDY_BACKPACK)reply).BackPackList.Add);
            },
            [typeof(obretix_wwC_OPEN_BACKPACK_GRID)] = (state, request, reply) =>
            {
                state.backpackSize += Math.Max(((obretix_wwC_OPEN_BACKPACK_GRID)request).OpenNum, 1);
                ((obretix_wwS_OPEN_BACKPACK_GRID)reply).BackpackSize = state.backpackSize;
            },
            // partner (titles, ruins dice bought, wing, treasure hunt, dragon hunt board, star equipment and spirits, mech refits, partners)
            [typeof(obretix_wwC_GET_TITLE_DATA)] = (state, request, reply) => ((obretix_wwS_GET_TITLE_DATA)reply).TitleMsg.AddRange(state.titles),
            [typeof(obretix_wwC_PUT_ON_TITLE)] = (state, request, reply) => state.titles.FindAll(t => t.TitleID == ((obretix_wwC_PUT_ON_TITLE)request).TitleID).ForEach(t => t.State = 1),
            [typeof(obretix_wwC_PUT_DOWN_TITLE)] = (state, request, reply) => state.titles.FindAll(t => t.TitleID == ((obretix_wwC_PUT_DOWN_TITLE)request).TitleID).ForEach(t => t.State = 0),
            [typeof(obretix_wwC_BUY_XINGXING_NUM)] = (state, request, reply) => ((obretix_wwS_BUY_XINGXING_NUM)reply).XingNum = state.ruinsTimes += ((obretix_wwC_BUY_XINGXING_NUM)request).BuyNum,
            [typeof(obretix_wwC_WING_UPLEVEL)] = (state, request, reply) => ((obretix_wwS_WING_UPLEVEL)reply).Level = ++state.wingLevel,
            [typeof(obretix_wwC_WING_WEAR)] = (state, request, reply) => ((obretix_wwS_WING_WEAR)reply).WingType = ((obretix_wwC_WING_WEAR)request).PreWingType,
            [typeof(obretix_wwC_WING_XILIAN)] = (state, request, reply) => WingRefine(state, (obretix_wwS_WING_XILIAN)reply),
            [typeof(obretix_wwC_INLAY_STAR_PRECIOUS)] = (state, request, reply) => StarEquipInlay(state, (obretix_wwC_INLAY_STAR_PRECIOUS)request, (obretix_wwS_INLAY_STAR_PRECIOUS)reply),
            [typeof(obretix_wwC_START_XUNBAO)] = (state, request, reply) => XunBaoDraw(state, (obretix_wwC_START_XUNBAO)request, (obretix_wwS_START_XUNBAO)reply),
            [typeof(obretix_wwC_EXCHANGE_POINT)] = (state, request, reply) => XunBaoExchange(state, (obretix_wwC_EXCHANGE_POINT)request, (obretix_wwS_EXCHANGE_POINT)reply),
            [typeof(obretix_wwC_SYN_JIFEN)] = (state, request, reply) => ((obretix_wwS_SYN_JIFEN)reply).Jifen = state.xunbaoPoints,
            [typeof(obretix_wwC_SHOW_DRAGON_HUNT_INFO)] = (state, request, reply) => ((obretix_wwS_SHOW_DRAGON_HUNT_INFO)reply).DragonItemList.AddRange(state.dragonBoard),
            [typeof(obretix_wwC_ACTIVE_STAR_PRECIOUS)] = (state, request, reply) =>
            {
                int id = ((obretix_wwC_ACTIVE_STAR_PRECIOUS)request).StarpreciousID;
                ((obretix_wwS_ACTIVE_STAR_PRECIOUS)reply).SpInfo = new obretix_wwStarPreciousInfo { PlayerStarpreciousID = StarEquipPlayerId + id, StarpreciousID = id, StarpreciousStep = 1, StarpreciousLevel = 1 };
            },
            [typeof(obretix_wwC_DRESS_STAR_PRECIOUS)] = (state, request, reply) => ((obretix_wwS_DRESS_STAR_PRECIOUS)reply).DressState = 1,
            [typeof(obretix_wwC_JIJIA_MODIFY)] = (state, request, reply) => RefitUp(state, (obretix_wwC_JIJIA_MODIFY)request, (obretix_wwS_JIJIA_MODIFY)reply),
            [typeof(obretix_wwC_GET_XING_LING)] = (state, request, reply) => ((obretix_wwS_GET_XING_LING)reply).List.AddRange(state.spirits),
            [typeof(obretix_wwC_DRAW_XING_LING)] = (state, request, reply) => DrawSpirit(state, (obretix_wwS_DRAW_XING_LING)reply),
            [typeof(obretix_wwC_INLAY_XING_LING)] = (state, request, reply) => InlaySpirit(state, (obretix_wwC_INLAY_XING_LING)request, (obretix_wwS_INLAY_XING_LING)reply),
            [typeof(obretix_wwC_PUT_DOWN_XING_LING)] = (state, request, reply) => state.spirits.FindAll(x => x.obretix_wwXingLingItemID == ((obretix_wwC_PUT_DOWN_XING_LING)request).PlayerXingLingID).ForEach(x => x.Location = 0),
            [typeof(obretix_wwC_PARTNER_NAME_CHANGE)] = (state, request, reply) =>
            {
                obretix_wwC_PARTNER_NAME_CHANGE name = (obretix_wwC_PARTNER_NAME_CHANGE)request;
                obretix_wwPlayerBackpackMsg partner = Partner(state, name.PlayerBackpackID);
                if (partner != null)
                {
                    partner.PartnerName = name.PartnerName;
                }
            },
            [typeof(obretix_wwC_PARTNER_UPLEVEL)] = (state, request, reply) => PartnerUpLevel(state, (obretix_wwC_PARTNER_UPLEVEL)request, (obretix_wwS_PARTNER_UPLEVEL)reply),
            [typeof(obretix_wwC_PARTNER_UPZIZHI)] = (state, request, reply) =>
            {
                obretix_wwPlayerBackpackMsg partner = Partner(state, ((obretix_wwC_PARTNER_UPZIZHI)request).PlayerBakcpackID);
                ((obretix_wwS_PARTNER_UPZIZHI)reply).ZizhiLevel = partner == null ? 0 : ++partner.ZizhiLevel;
            },
            [typeof(obretix_wwC_PARTNER_SKILL_UPGRADE)] = (state, request, reply) => PartnerSkillUpgrade(state, (obretix_wwC_PARTNER_SKILL_UPGRADE)request, (obretix_wwS_PARTNER_SKILL_UPGRADE)reply),
            [typeof(obretix_wwC_PARTNER_SKILL_REMOVE)] = (state, request, reply) =>
            {
                obretix_wwC_PARTNER_SKILL_REMOVE remove = (obretix_wwC_PARTNER_SKILL_REMOVE)request;
                obretix_wwPlayerBackpackMsg partner = Partner(state, remove.PlayerBackpackID);
                if (partner != null)
                {
                    partner.PartnerSkill.Remove(remove.SkillID);
                }
            },
            [typeof(obretix_wwC_PARTNER_CALL)] = (state, request, reply) =>
            {
                obretix_wwC_PARTNER_CALL call = (obretix_wwC_PARTNER_CALL)request;
                obretix_wwPlayerBackpackMsg partner = Partner(state, call.PlayerBackpackID);
                if (partner != null)
                {
                    partner.PartnerFightStatus = call.Status;
                }
                ((obretix_wwS_PARTNER_CALL)reply).PartnerFightStatus = call.Status;
            },
            [typeof(obretix_wwC_PARTNER_FUTI)] = (state, request, reply) =>
            {
                obretix_wwC_PARTNER_FUTI futi = (obretix_wwC_PARTNER_FUTI)request;
                obretix_wwPlayerBackpackMsg partner = Partner(state, futi.PlayerBackpackID);
                if (partner != null)
                {
                    partner.FutiPos = futi.Pos;
                }
            },
            [typeof(obretix_wwjjdg_wwC_PARTNER_FUTI_DIS)] = (state, request, reply) =>
            {
                obretix_wwPlayerBackpackMsg partner = Partner(state, ((obretix_wwjjdg_wwC_PARTNER_FUTI_DIS)request).PlayerBackpackID);
                if (partner != null)
                {
                    partner.FutiPos = 0;
                }
            },
        };

        /// <summary>
        /// The player's state, made at its first request from belongings.json.
        /// </summary>
        private PlayerState State(int playerId)
        {
            PlayerState state;
            if (!_states.TryGetValue(playerId, out state))
            {
                state = new PlayerState { playerId = playerId, backpackSize = _data.backpackSize };
                using (JsonDocument file = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "belongings.json"))))
                {
                    JsonElement root = file.RootElement;
                    state.bag = Entries<obretix_wwPlayerBackpackMsg>(root, "bag");
                    state.equipment = Entries<obretix_wwPlayerBackpackMsg>(root, "equipment");
                    foreach (obretix_wwPlayerBackpackMsg item in state.bag.Concat(state.equipment))
                    {
                        item.PlayerID = playerId;
                    }
                    state.skills = Entries<PlayerZdSkillMsg>(root, "skills");
                    state.skillPos = Entries<obretix_wwSkillPosMsg>(root, "skillPos");
                    state.tasks = Entries<obretix_wwPlayerTaskMsg>(root, "tasks");
                    state.mails = Entries<obretix_wwMailInboxMsg>(root, "mails");
                    state.mails.ForEach(mail => mail.ReceiverID = playerId);
                    state.titles = Entries<obretix_wwPlayerTitleMsg>(root, "titles");
                    state.xunbaoPool = Entries<obretix_wwIntIntMapMsg>(root, "xunbaoPool");
                    state.xunbaoPrices = Entries<obretix_wwIntIntMapMsg>(root, "xunbaoPrices");
                    state.dragonBoard = Entries<obretix_wwdragonItemInfoMsg>(root, "dragonBoard");
                    state.spiritPool = Entries<obretix_wwXingLingItem>(root, "spiritPool");
                    state.wingSkills = Entries<int>(root, "wingSkills");
                }
                _states[playerId] = state;
            }
            return state;
        }

        private static List<T> Entries<T>(JsonElement root, string name)
        {
            return root.GetProperty(name).EnumerateArray().Select(entry => entry.Deserialize<T>(Json)).ToList();
        }
    }
}
