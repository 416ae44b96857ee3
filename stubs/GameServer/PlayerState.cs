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
            // combat2: the skill panel's upgrade (an active skill learned or one level up) and a skill put in a slot.
            [typeof(obretix_wwC_ZD_SKILL_UPGRADE)] = (state, request, reply) => UpgradeSkill(state, (obretix_wwC_ZD_SKILL_UPGRADE)request, (obretix_wwS_ZD_SKILL_UPGRADE)reply),
            [typeof(obretix_wwC_PUT_ON_SKILL_POS)] = (state, request, reply) => PutOnSkill(state, (obretix_wwC_PUT_ON_SKILL_POS)request, (obretix_wwS_PUT_ON_SKILL_POS)reply),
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
