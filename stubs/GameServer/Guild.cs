// Stand-in for the game's server: guilds (list, create, join, info and members, applicants, positions, auto-agree, kick, quit, disband, notice, donations, salary, upgrade, buildings, skills, guild tasks, the guild war's entry and record).
using System.Collections.Generic;
using System.Linq;
using com.game.data.bean;
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
        private class GuildState
        {
            public obretix_wwGuildMsg guild;
            public List<obretix_wwGuildPlayerMsg> members = new List<obretix_wwGuildPlayerMsg>();
            public List<obretix_wwGuildPlayerAppInvMsg> applicants = new List<obretix_wwGuildPlayerAppInvMsg>();
            /// <summary>
            /// Guild skill type -> level.
            /// </summary>
            public List<obretix_wwIntIntMapMsg> skills = new List<obretix_wwIntIntMapMsg> { new obretix_wwIntIntMapMsg { Key = 1, Value = 0 } };
            /// <summary>
            /// Building type -> level: the guild hall (type 1) at level 1.
            /// </summary>
            public List<obretix_wwIntIntMapMsg> buildings = new List<obretix_wwIntIntMapMsg> { new obretix_wwIntIntMapMsg { Key = 1, Value = 1 } };
            /// <summary>
            /// Donations made by each member (player id -> currency type -> times).
            /// </summary>
            public Dictionary<int, Dictionary<int, int>> donations = new Dictionary<int, Dictionary<int, int>>();
            /// <summary>
            /// Members who took today's salary.
            /// </summary>
            public HashSet<int> salaried = new HashSet<int>();
        }

        /// <summary>
        /// Positions as EM_ServicesGuildJob numbers them: 1 the chairman, 5 a plain member.
        /// </summary>
        private const int Chairman = 1;
        private const int GuildMember = 5;

        /// <summary>
        /// A DEAL_APP flag of 1 takes the applicant in; others (2: clear) turn it away.
        /// </summary>
        private const int AcceptApplicant = 1;

        /// <summary>
        /// S_EXCEPTION_MSG codes: a guild war entry without a guild, a guild name empty or taken, a
        /// guild skill at its top level, donations past the row's MAX_NUM a day, a guild or building
        /// upgrade short of wealth or at the top level, the day's salary taken again.
        /// </summary>
        private const int NoGuild = 8100;
        private const int NoGuildName = 8105;
        private const int GuildNameTaken = 8106;
        private const int SkillAtMax = 8141;
        private const int DonationsUsed = 8131;
        private const int GuildWealthShort = 8133;
        private const int GuildAtMax = 8134;
        private const int SalaryTaken = 8135;

        /// <summary>
        /// S_EXCEPTION_MSG codes: a guild invite from a plain member (only officers, as they see
        /// the applicants), an invite of a role in a guild.
        /// </summary>
        private const int NoInviteRight = 8161;
        private const int InvitedHasGuild = 8162;

        /// <summary>
        /// The guild the other player leads, which anyone may join; guilds players create follow.
        /// </summary>
        private readonly List<GuildState> _guilds = new List<GuildState>
        {
            new GuildState
            {
                guild = new obretix_wwGuildMsg { GuildID = 1, GuildName = "Elders", Level = 1, PopulationMax = 50, AutoAgree = 1, ChairmanID = Other.PlayerID, ChairmanName = Other.Name, Camp = Other.Camp },
                members = { Member(1, Other, Chairman) },
            },
        };

        /// <summary>
        /// Each player's guild tasks, given at the first list request.
        /// </summary>
        private readonly Dictionary<int, List<obretix_wwGuildTaskMsg>> _guildTasks = new Dictionary<int, List<obretix_wwGuildTaskMsg>>();

        private void AddGuildRequests()
        {
            _requests[3503] = (client, data) => EnterGuildBattle(client);
            _requests[8101] = (client, data) =>
            {
                obretix_wwS_GUILD_GET_INFO info = new obretix_wwS_GUILD_GET_INFO();
                GuildState g = GuildOf(client);
                if (g != null)
                {
                    info.Guild = g.guild;
                    info.GuildPlayerList.AddRange(g.members);
                    info.PlayerMsg = g.members.Find(m => m.PlayerID == client.role.PlayerID);
                    info.Size = g.members.Count;
                }
                Send(client, info);
            };
            _requests[8103] = (client, data) =>
            {
                obretix_wwS_GUILD_GET_GUILD_LIST list = new obretix_wwS_GUILD_GET_GUILD_LIST();
                _guilds.ForEach(g => list.GuildList.Add(g.guild));
                list.Size = _guilds.Count;
                Send(client, list);
            };
            // A name that is empty, blank or taken makes no guild (guild id 0), and is told so.
            _requests[8105] = (client, data) =>
            {
                obretix_wwC_GUILD_CREATE create = obretix_wwC_GUILD_CREATE.Parser.ParseFrom(data);
                obretix_wwS_GUILD_CREATE made = new obretix_wwS_GUILD_CREATE { GuildNotice = create.GuildNotice };
                string name = create.GuildName.Trim();
                if (name.Length == 0 || _guilds.Exists(g => g.guild.GuildName == name))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = name.Length == 0 ? NoGuildName : GuildNameTaken });
                }
                else if (GuildOf(client) == null)
                {
                    GuildState g = new GuildState();
                    g.guild = new obretix_wwGuildMsg { GuildID = _guilds.Max(x => x.guild.GuildID) + 1, GuildName = name, GuildNotice = create.GuildNotice, Level = 1, PopulationMax = 50, ChairmanID = client.role.PlayerID, ChairmanName = client.role.Name, Camp = client.role.Camp };
                    // The other player asks to join every new guild.
                    g.applicants.Add(new obretix_wwGuildPlayerAppInvMsg { PlayerID = Other.PlayerID, PlayerName = Other.Name, PlayerLevel = Other.Level, Career = Other.Career });
                    _guilds.Add(g);
                    AddMember(g, client.role.PlayerID, Chairman);
                    made.GuildID = g.guild.GuildID;
                    made.Flag = 1;
                }
                Send(client, made);
            };
            _requests[8107] = (client, data) =>
            {
                int id = obretix_wwC_GUILD_JOIN.Parser.ParseFrom(data).GuildID;
                GuildState g = _guilds.Find(x => x.guild.GuildID == id);
                obretix_wwS_GUILD_JOIN joined = new obretix_wwS_GUILD_JOIN();
                if (g != null && GuildOf(client) == null)
                {
                    AddMember(g, client.role.PlayerID, GuildMember);
                    joined.GuildID = id;
                    joined.Flag = 1;
                }
                Send(client, joined);
            };
            // The invite list is the role's friends; an officer's invite reaches the friend in game,
            // who joins through C_GUILD_JOIN on agreeing. Without a guild, as a plain member, of a
            // role in a guild or not in game, it is refused.
            On<obretix_wwC_GET_INVITE_LIST>((client, state, request) =>
            {
                obretix_wwS_GET_INVITE_LIST list = new obretix_wwS_GET_INVITE_LIST();
                list.MsgList.AddRange(state.friends);
                Send(client, list);
            });
            On<obretix_wwC_INVITE_TO_GUILD>((client, state, request) =>
            {
                GuildState g = GuildOf(client);
                Client invited = Online(request.PlayerID);
                if (g == null)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoGuild });
                }
                else if (g.members.Find(m => m.PlayerID == client.role.PlayerID).Position >= GuildMember)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoInviteRight });
                }
                else if (GuildOf(request.PlayerID) != null)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = InvitedHasGuild });
                }
                else if (invited == null)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NotInGame });
                }
                else
                {
                    Send(invited, new obretix_wwS_INVITE_TO_GUILD { PlayerName = client.role.Name, GuildID = g.guild.GuildID, GuildName = g.guild.GuildName });
                }
            });
            _requests[8109] = (client, data) =>
            {
                obretix_wwS_GUILD_GET_MEMEBER_LIST list = new obretix_wwS_GUILD_GET_MEMEBER_LIST();
                GuildState g = GuildOf(client);
                if (g != null)
                {
                    list.GuildPlayerList.AddRange(g.members);
                    list.Size = g.members.Count;
                }
                Send(client, list);
            };
            _requests[8113] = (client, data) =>
            {
                obretix_wwS_GUILD_GET_APP_LIST list = new obretix_wwS_GUILD_GET_APP_LIST();
                GuildState g = GuildOf(client);
                if (g != null)
                {
                    list.AppInvMsgList.AddRange(g.applicants);
                    list.Size = g.applicants.Count;
                }
                Send(client, list);
            };
            _requests[8111] = (client, data) =>
            {
                obretix_wwC_GUILD_DEAL_APP deal = obretix_wwC_GUILD_DEAL_APP.Parser.ParseFrom(data);
                GuildState g = GuildOf(client);
                obretix_wwGuildPlayerAppInvMsg applicant = g == null ? null : g.applicants.Find(a => a.PlayerID == deal.PlayerID);
                if (applicant != null)
                {
                    g.applicants.Remove(applicant);
                    if (deal.Flag == AcceptApplicant)
                    {
                        AddMember(g, applicant.PlayerID, GuildMember);
                    }
                }
                Send(client, new obretix_wwS_GUILD_DEAL_APP { PlayerID = deal.PlayerID, Flag = deal.Flag, Rlt = applicant != null ? 1 : 0 });
            };
            _requests[8116] = (client, data) =>
            {
                obretix_wwC_GUILD_CHANGE_POSITION change = obretix_wwC_GUILD_CHANGE_POSITION.Parser.ParseFrom(data);
                GuildState g = GuildOf(client);
                obretix_wwGuildPlayerMsg member = g == null ? null : g.members.Find(m => m.PlayerID == change.PlayerID);
                if (member != null)
                {
                    member.Position = change.Position;
                    Send(client, new obretix_wwS_GUILD_CHANGE_POSITION { PlayerID = change.PlayerID, Position = change.Position });
                }
            };
            _requests[8125] = (client, data) =>
            {
                string notice = obretix_wwC_GUILD_UPDATE_NOTICE.Parser.ParseFrom(data).Notice;
                GuildState g = GuildOf(client);
                if (g != null)
                {
                    g.guild.GuildNotice = notice;
                    Send(client, new obretix_wwS_GUILD_UPDATE_NOTICE { Notice = notice });
                }
            };
            // Each donated unit (t_base_guild_donate ONCE_VALUE of gold, diamonds or its item) is
            // paid by the donor and adds one to the guild's wealth and the donor's contribution; the
            // day's units of a type stop at its row's MAX_NUM (0: no limit).
            _requests[8131] = (client, data) =>
            {
                obretix_wwC_GUILD_DONATE donate = obretix_wwC_GUILD_DONATE.Parser.ParseFrom(data);
                Tables();
                GuildState g = GuildOf(client);
                T_base_guild_donate row;
                LoadConfigManager.GuildDonateContainer.dict.TryGetValue(donate.Type.ToString(), out row);
                if (g != null && row != null && row.MAX_NUM > 0 && DonationsToday(g, client.role.PlayerID, donate.Type) + donate.Num > row.MAX_NUM)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = DonationsUsed });
                }
                else if (g != null && donate.Num > 0 && row != null
                    && (row.ITEM_ID > 0 ? PayItem(client, State(client.role.PlayerID), row.ITEM_ID, donate.Num * row.ONCE_VALUE)
                        : Pay(client, State(client.role.PlayerID), donate.Type == 1 ? 1 : 2, donate.Num * row.ONCE_VALUE)))
                {
                    obretix_wwGuildPlayerMsg me = g.members.Find(m => m.PlayerID == client.role.PlayerID);
                    g.guild.GuildWealth += donate.Num;
                    me.Contribution += donate.Num;
                    me.TotalContribution += donate.Num;
                    Dictionary<int, int> times;
                    if (!g.donations.TryGetValue(me.PlayerID, out times))
                    {
                        g.donations[me.PlayerID] = times = new Dictionary<int, int>();
                    }
                    int before;
                    times.TryGetValue(donate.Type, out before);
                    times[donate.Type] = before + donate.Num;
                    times.TryGetValue(1, out int money);
                    times.TryGetValue(15, out int diamonds);
                    Send(client, new obretix_wwS_GUILD_DONATE { GuildWealth = g.guild.GuildWealth, Contribution = me.Contribution, TotalContribution = me.TotalContribution, MoneyDonateTimes = money, DiamondDonateTimes = diamonds });
                }
            };
            // The chairman turns joining without an officer's answer on or off; turned on, it takes
            // the waiting applicants in.
            _requests[NetworkManager.MessageIds["obretix_wwC_GUILD_SET_AUTO_AGREE"]] = (client, data) =>
            {
                GuildState g = GuildOf(client);
                if (g != null)
                {
                    g.guild.AutoAgree = g.guild.AutoAgree == 0 ? 1 : 0;
                    if (g.guild.AutoAgree == 1)
                    {
                        g.applicants.ForEach(a => AddMember(g, a.PlayerID, GuildMember));
                        g.applicants.Clear();
                    }
                    Send(client, new obretix_wwS_GUILD_SET_AUTO_AGREE { Flag = g.guild.AutoAgree });
                }
            };
            _requests[NetworkManager.MessageIds["obretix_wwC_GUILD_DELETE_MEMBER"]] = (client, data) =>
            {
                int id = obretix_wwC_GUILD_DELETE_MEMBER.Parser.ParseFrom(data).PlayerID;
                GuildState g = GuildOf(client);
                if (g != null && g.members.RemoveAll(m => m.PlayerID == id) > 0)
                {
                    g.guild.PopulationNum = g.members.Count;
                    Send(client, new obretix_wwS_GUILD_DELETE_MEMBER { PlayerID = id });
                }
            };
            _requests[NetworkManager.MessageIds["obretix_wwC_GUILD_QUIT"]] = (client, data) =>
            {
                GuildState g = GuildOf(client);
                if (g != null)
                {
                    g.members.RemoveAll(m => m.PlayerID == client.role.PlayerID);
                    g.guild.PopulationNum = g.members.Count;
                    Send(client, new obretix_wwS_GUILD_QUIT { PlayerID = client.role.PlayerID });
                }
            };
            _requests[NetworkManager.MessageIds["obretix_wwC_GUILD_DELETE_GUILD"]] = (client, data) =>
            {
                GuildState g = GuildOf(client);
                if (g != null && g.guild.ChairmanID == client.role.PlayerID)
                {
                    _guilds.Remove(g);
                    Send(client, new obretix_wwS_GUILD_DELETE_GUILD());
                }
            };
            _requests[NetworkManager.MessageIds["obretix_wwC_GUILD_JIANZHU"]] = (client, data) =>
            {
                obretix_wwS_GUILD_JIANZHU builds = new obretix_wwS_GUILD_JIANZHU();
                GuildState g = GuildOf(client);
                if (g != null)
                {
                    builds.GuildLevel = g.guild.Level;
                    builds.SkillMsg.AddRange(g.buildings);
                }
                Send(client, builds);
            };
            // A building rises a level, spending its next level's MIN_MONEY (t_base_guild_jianzhu) of
            // the guild's wealth; short of it, or at the top (no next row), it is refused.
            _requests[NetworkManager.MessageIds["obretix_wwC_GUILD_JIANZHU_UPLEVEL"]] = (client, data) =>
            {
                int type = obretix_wwC_GUILD_JIANZHU_UPLEVEL.Parser.ParseFrom(data).Type;
                Tables();
                GuildState g = GuildOf(client);
                obretix_wwIntIntMapMsg building = g == null ? null : g.buildings.Find(b => b.Key == type);
                if (building == null)
                {
                    return;
                }
                T_base_guild_jianzhu next = LoadConfigManager.GuildBuildContainer.list.Find(r => r.TYPE == type && r.LEVEL == building.Value + 1);
                if (next == null)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = GuildAtMax });
                }
                else if (g.guild.GuildWealth < next.MIN_MONEY)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = GuildWealthShort });
                }
                else
                {
                    g.guild.GuildWealth -= next.MIN_MONEY;
                    building.Value++;
                    // The guild's info comes first, so the castle page shows the wealth spent.
                    _requests[8101](client, data);
                    obretix_wwGuildPlayerMsg me = g.members.Find(m => m.PlayerID == client.role.PlayerID);
                    Send(client, new obretix_wwS_GUILD_JIANZHU_UPLEVEL { Type = type, Level = building.Value, Contribution = me.Contribution });
                }
            };
            _requests[8139] = (client, data) =>
            {
                obretix_wwS_GUILD_SKILL skill = new obretix_wwS_GUILD_SKILL();
                GuildState g = GuildOf(client);
                if (g != null)
                {
                    skill.SkillMsg.AddRange(g.skills);
                }
                Send(client, skill);
            };
            // A level up takes the next level's COST_ITEM (t_base_guild_skill); past the top level
            // (no next row) it is refused.
            _requests[8141] = (client, data) =>
            {
                int type = obretix_wwC_GUILD_SKILL_UPLEVEL.Parser.ParseFrom(data).Type;
                Tables();
                GuildState g = GuildOf(client);
                obretix_wwIntIntMapMsg skill = g == null ? null : g.skills.Find(s => s.Key == type);
                T_base_guild_skill next = null;
                if (skill != null && !LoadConfigManager.GuildSkillContainer.dict.TryGetValue(type.ToString() + (skill.Value + 1), out next))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = SkillAtMax });
                }
                else if (next != null && PayItem(client, State(client.role.PlayerID), int.Parse(next.COST_ITEM.Split(',')[0]), int.Parse(next.COST_ITEM.Split(',')[1])))
                {
                    skill.Value++;
                    obretix_wwGuildPlayerMsg me = g.members.Find(m => m.PlayerID == client.role.PlayerID);
                    Send(client, new obretix_wwS_GUILD_SKILL_UPLEVEL { Type = type, Level = skill.Value, Contribution = me.Contribution });
                }
            };
            // Today's salary (t_base_guild DAILY_SALARY of the guild's level, in gold), once a member.
            _requests[8135] = (client, data) =>
            {
                Tables();
                GuildState g = GuildOf(client);
                if (g != null && g.salaried.Add(client.role.PlayerID))
                {
                    Give(client, State(client.role.PlayerID), 1, LoadConfigManager.GuildContainer.dict[g.guild.Level.ToString()].DAILY_SALARY);
                    Send(client, new obretix_wwS_GUILD_RECEIVE_SALARY { Flag = 1 });
                }
                else if (g != null)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = SalaryTaken });
                }
            };
            // The guild rises a level, spending the next level's CONTRIBUTION (t_base_guild) of its
            // wealth; short of it, or at the top (no next row), it is refused.
            _requests[8133] = (client, data) =>
            {
                Tables();
                GuildState g = GuildOf(client);
                T_base_guild next;
                if (g == null)
                {
                    return;
                }
                if (!LoadConfigManager.GuildContainer.dict.TryGetValue((g.guild.Level + 1).ToString(), out next))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = GuildAtMax });
                }
                else if (g.guild.GuildWealth < next.CONTRIBUTION)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = GuildWealthShort });
                }
                else
                {
                    g.guild.GuildWealth -= next.CONTRIBUTION;
                    g.guild.Level++;
                    Send(client, new obretix_wwS_GUILD_UPLEVEL { Level = g.guild.Level });
                    // The guild's info follows: its wealth, spent.
                    _requests[8101](client, data);
                }
            };
            _requests[8151] = (client, data) =>
            {
                obretix_wwS_GUILD_TASK_GET_LIST list = new obretix_wwS_GUILD_TASK_GET_LIST();
                if (GuildOf(client) != null)
                {
                    list.TaskList.AddRange(GuildTasks(client));
                }
                Send(client, list);
            };
            // An accepted task is under way (state 1).
            _requests[8152] = (client, data) =>
            {
                int id = obretix_wwC_GUILD_TASK_ACCEPT.Parser.ParseFrom(data).PlayerTaskID;
                obretix_wwGuildTaskMsg task = GuildTasks(client).Find(t => t.PlayerTaskID == id);
                if (task != null && task.State == 0)
                {
                    task.State = 1;
                    obretix_wwS_SYN_GUILD_TASK_STATE state = new obretix_wwS_SYN_GUILD_TASK_STATE();
                    state.TaskStateList.Add(new obretix_wwGuildTaskStateMsg { PlayerTaskID = id, State = 1, TrackInfo = task.TrackInfo });
                    Send(client, state);
                }
            };
        }

        /// <summary>
        /// The guild war runs 30 minutes from a player's entry; the first of its doors is already
        /// broken when the player arrives (S_GUILD_BATTLE_DOOR_OPEN step 1 follows the entry). A
        /// player without a guild is refused.
        /// </summary>
        private void EnterGuildBattle(Client client)
        {
            if (GuildOf(client) == null)
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoGuild });
                return;
            }
            _warLeft.Remove(client.role.PlayerID);
            if (!_guildWar.Contains(client.role.PlayerID))
            {
                _guildWar.Add(client.role.PlayerID);
            }
            Send(client, new obretix_wwS_ENTER_GUILD_BATTLE { Step = 1, DoorHp = 1000, DoorMaxHp = 1000, EndTime = Now() + 30 * 60 * 1000 });
            Send(client, new obretix_wwS_GUILD_BATTLE_DOOR_OPEN { Step = 1 });
        }

        /// <summary>
        /// The units of that donation type the member gave today.
        /// </summary>
        private static int DonationsToday(GuildState g, int playerId, int type)
        {
            Dictionary<int, int> times;
            int num = 0;
            if (g.donations.TryGetValue(playerId, out times))
            {
                times.TryGetValue(type, out num);
            }
            return num;
        }

        private GuildState GuildOf(Client client)
        {
            return GuildOf(client.role.PlayerID);
        }

        private GuildState GuildOf(int playerId)
        {
            return _guilds.Find(g => g.members.Exists(m => m.PlayerID == playerId));
        }

        /// <summary>
        /// The guild war under way (its fighters in entry order) and the last guild war's record.
        /// </summary>
        private readonly List<int> _guildWar = new List<int>();
        private readonly obretix_wwS_REQ_GUILD_BATTLE_DATA _guildRecord = new obretix_wwS_REQ_GUILD_BATTLE_DATA();

        /// <summary>
        /// The guild with most fighters (the first to enter on a tie) wins; its fighters are listed
        /// in entry order, and its win count goes on from a previous win.
        /// </summary>
        private void EndGuildWar()
        {
            GuildState winner = _guildWar.Select(GuildOf).Where(g => g != null).GroupBy(g => g).OrderByDescending(g => g.Count()).Select(g => g.Key).FirstOrDefault();
            if (winner == null)
            {
                _guildWar.Clear();
                return;
            }
            _guildRecord.WinNum = _guildRecord.WinGuildID == winner.guild.GuildID ? _guildRecord.WinNum + 1 : 1;
            _guildRecord.WinGuildID = winner.guild.GuildID;
            _guildRecord.GuildName = winner.guild.GuildName;
            _guildRecord.DataMsg.Clear();
            foreach (obretix_wwBasePlayerMsg p in _guildWar.Where(id => GuildOf(id) == winner).Select(FindPlayer))
            {
                _guildRecord.DataMsg.Add(new obretix_wwGuildBattleDataMsg { Position = _guildRecord.DataMsg.Count + 1, PlayerID = p.PlayerID, PlayerName = p.Name, Career = p.Career, Gender = p.Gender, Camp = p.Camp });
            }
            _guildWar.Clear();
        }

        /// <summary>
        /// A member row as the member list shows it: the player's name, level, career, gender, camp
        /// and battle power.
        /// </summary>
        private static obretix_wwGuildPlayerMsg Member(int guildId, obretix_wwBasePlayerMsg p, int position)
        {
            return new obretix_wwGuildPlayerMsg { GuildID = guildId, PlayerID = p.PlayerID, PlayerName = p.Name, PlayerLevel = p.Level, Career = p.Career, Sex = p.Gender, Camp = p.Camp, Combat = p.Combat, Position = position };
        }

        private void AddMember(GuildState g, int playerId, int position)
        {
            g.members.Add(Member(g.guild.GuildID, FindPlayer(playerId), position));
            g.guild.PopulationNum = g.members.Count;
        }

        private List<obretix_wwGuildTaskMsg> GuildTasks(Client client)
        {
            List<obretix_wwGuildTaskMsg> tasks;
            if (!_guildTasks.TryGetValue(client.role.PlayerID, out tasks))
            {
                tasks = new List<obretix_wwGuildTaskMsg> { new obretix_wwGuildTaskMsg { PlayerTaskID = 1, Pos = 1, Star = 1, GuildTaskID = 1, TrackInfo = "0" } };
                _guildTasks[client.role.PlayerID] = tasks;
            }
            return tasks;
        }
    }
}
