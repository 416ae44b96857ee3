// Stand-in for the game's server: social requests whose answer is more than the generic reply (team mates, mail reading and attachments, friends and private chat, chat lines, rankings, the camp war and the war hall's records; guilds in Guild.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Com.Message;
using Google.Protobuf;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// The one other player the stand-in knows: the player can invite, befriend, find and talk to it.
        /// </summary>
        private static readonly obretix_wwBasePlayerMsg Other = new obretix_wwBasePlayerMsg { PlayerID = 90001, Name = "Mate", Level = 10, Career = 2, Gender = 1, Camp = 1 };

        /// <summary>
        /// The S_EXCEPTION_MSG code for a team invite from a player without a team.
        /// </summary>
        private const int NoTeam = 5213;

        /// <summary>
        /// The S_EXCEPTION_MSG code for a team invite of a player already in the team.
        /// </summary>
        private const int InTeam = 5214;

        /// <summary>
        /// The S_EXCEPTION_MSG codes for a team invite of a role not in game, and to the inviter
        /// of a role that refused.
        /// </summary>
        private const int NotInGame = 5215;
        private const int InviteRefused = 5230;

        private void AddSocialRequests()
        {
            AddGuildRequests();
            // An invited player joins the player's team: the other player at once, a role in game
            // when it agrees (5229) to the invitation it is sent; a player without a team, inviting
            // one already in it or a role not in game, is told so (the client creates a team before
            // inviting: ClanMember.OnClickaddTeam).
            _requests[5213] = (client, data) =>
            {
                PlayerState state = State(client.role.PlayerID);
                int invitee = obretix_wwC_INVITE_JOIN_TEAM.Parser.ParseFrom(data).InviteePlayerID;
                if (state.teamId == 0)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoTeam });
                }
                else if (TeamIds(State(state.teamId)).Contains(invitee))
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = InTeam });
                }
                else if (invitee == Other.PlayerID)
                {
                    JoinTeam(State(state.teamId), Other);
                }
                else if (Online(invitee) != null)
                {
                    Send(Online(invitee), new obretix_wwS_SOME_BODY_INVITE_JOIN { InvitePlayerID = client.role.PlayerID, PlayerName = client.role.Name });
                }
                else
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NotInGame });
                }
            };
            // The invited role agrees: it leaves its team, joins the inviter's and is told its team and leader
            // (its client then asks for the team); or it refuses, and the inviter is told.
            _requests[5229] = (client, data) =>
            {
                PlayerState inviter = State(obretix_wwC_AGREE_INVITE_TEAM.Parser.ParseFrom(data).InvitePlayerID);
                PlayerState owner = inviter.teamId == 0 ? null : State(inviter.teamId);
                if (owner != null && !TeamIds(owner).Contains(client.role.PlayerID))
                {
                    if (State(client.role.PlayerID).teamId != 0)
                    {
                        LeaveTeam(State(State(client.role.PlayerID).teamId), client.role.PlayerID);
                    }
                    JoinTeam(owner, FindPlayer(client.role.PlayerID));
                    State(client.role.PlayerID).teamId = owner.playerId;
                    Send(client, new obretix_wwS_SOME_BODY_JOIN_TEAM { TeamID = owner.playerId, FighterID = Leader(owner).ToString() });
                }
            };
            _requests[5230] = (client, data) =>
            {
                Client inviter = Online(obretix_wwC_REFUSE_INVITE_TEAM.Parser.ParseFrom(data).InvitePlayerID);
                if (inviter != null)
                {
                    Send(inviter, new obretix_wwS_EXCEPTION_MSG { Code = InviteRefused });
                }
            };
            // The leader removes a member, who leaves the team, or makes a member the leader; every
            // member in game is told.
            _requests[5231] = (client, data) =>
            {
                PlayerState owner = LedTeam(client);
                int target = obretix_wwC_REMOVE_TEAM_PLAYER.Parser.ParseFrom(data).TargetPlayerID;
                if (owner != null && TeamIds(owner).Contains(target))
                {
                    LeaveTeam(owner, target);
                }
            };
            // A member leaves its team; the leader disbands it, and its other members leave it too.
            _requests[5207] = (client, data) =>
            {
                PlayerState state = State(client.role.PlayerID);
                if (state.teamId != 0)
                {
                    LeaveTeam(State(state.teamId), state.playerId);
                }
                Answer(client, typeof(obretix_wwC_LEAVE_TEAM), typeof(obretix_wwS_LEAVE_TEAM), data);
            };
            _requests[5248] = (client, data) =>
            {
                PlayerState owner = LedTeam(client);
                foreach (int id in owner == null ? new List<int>() : TeamIds(owner).Where(id => id != client.role.PlayerID && _states.ContainsKey(id)))
                {
                    Tell(id, new obretix_wwS_SOME_BODY_LEAVE_TEAM { PlayerID = id, FighterID = id.ToString(), TeamID = owner.playerId });
                    State(id).teamId = 0;
                }
                owner?.mates.Clear();
                Answer(client, typeof(obretix_wwC_DISBAND_TEAM), typeof(obretix_wwS_DISBAND_TEAM), data);
            };
            _requests[5233] = (client, data) =>
            {
                PlayerState owner = LedTeam(client);
                int target = obretix_wwC_CHANGE_TEAM_LEADER.Parser.ParseFrom(data).TargetPlayerID;
                if (owner != null && TeamIds(owner).Contains(target))
                {
                    owner.leaderId = target;
                    SendToTeam(owner, new obretix_wwS_TEAM_LEADER_CHANGE { FighterID = target.ToString(), TeamID = owner.playerId });
                }
            };
            // A call to follow (state 1) or its end (0) reaches every member of the caller's team in game.
            _requests[5236] = (client, data) =>
            {
                PlayerState state = State(client.role.PlayerID);
                obretix_wwS_FOLLOW_TEAMLEADER follow = new obretix_wwS_FOLLOW_TEAMLEADER { State = obretix_wwC_FOLLOW_TEAMLEADER.Parser.ParseFrom(data).State };
                if (state.teamId != 0)
                {
                    SendToTeam(State(state.teamId), follow);
                }
            };
            // The team's data: its leader, the team's owner (with its name and looks) first, then
            // the other members.
            _requests[5201] = (client, data) =>
            {
                // Asked before a player is chosen again (a reconnection), it is answered empty.
                PlayerState state = client.role == null ? null : State(client.role.PlayerID);
                obretix_wwS_REQ_TEAM_DATA team = new obretix_wwS_REQ_TEAM_DATA();
                if (state != null && state.teamId != 0)
                {
                    PlayerState owner = State(state.teamId);
                    team.FighterID = Leader(owner).ToString();
                    team.PlayerMsg.Add(TeamPlayer(owner.playerId, FindPlayer(owner.playerId)));
                    owner.mates.ForEach(mate => team.PlayerMsg.Add(TeamPlayer(owner.playerId, mate)));
                }
                Send(client, team);
            };
            // A created team gets the other player's application: the leader is told, and the
            // application list holds it while the other player is not in the team.
            _requests[5203] = (client, data) =>
            {
                Answer(client, typeof(obretix_wwC_CREATE_TEAM), typeof(obretix_wwS_CREATE_TEAM), data);
                Send(client, new obretix_wwS_SOME_BODY_APPLY_JOIN { ApplyPlayerID = Other.PlayerID });
            };
            _requests[5225] = (client, data) =>
            {
                PlayerState state = State(client.role.PlayerID);
                obretix_wwS_GET_APPLY_LIST list = new obretix_wwS_GET_APPLY_LIST();
                if (state.teamId != 0 && !State(state.teamId).mates.Contains(Other))
                {
                    list.PlayerMsg.Add(new obretix_wwApplyTeamPlayerMsg { PlayerID = Other.PlayerID, PlayerName = Other.Name, Level = Other.Level, Career = Other.Career, Sex = Other.Gender, Camp = Other.Camp });
                }
                Send(client, list);
            };
            // The leader accepts the other player's application: it joins the team.
            _requests[5209] = (client, data) =>
            {
                PlayerState owner = LedTeam(client);
                if (owner != null && obretix_wwC_AGREE_APPLY_TEAM.Parser.ParseFrom(data).ApplyPlayerID == Other.PlayerID && !owner.mates.Contains(Other))
                {
                    JoinTeam(owner, Other);
                }
                Answer(client, typeof(obretix_wwC_AGREE_APPLY_TEAM), typeof(obretix_wwS_AGREE_APPLY_TEAM), data);
            };
            _requests[8301] = (client, data) => UpdateMail(client, obretix_wwC_READ_INBOX_MAIL.Parser.ParseFrom(data).MailInboxID, false);
            _requests[8304] = (client, data) =>
            {
                foreach (int id in obretix_wwC_RECEIVE_ATTACHMENT_BY_IDS.Parser.ParseFrom(data).MailInboxIDs)
                {
                    UpdateMail(client, id, true);
                }
            };
            // Adding by name and searching find a role of the server, or the other player, by its
            // exact name; the role's friends are kept for the server's run and listed on request.
            // The list holds the recent contacts first, latest first (Contact 1: a friend as its
            // friend entry, another as type 0), then the other friends.
            _requests[8701] = (client, data) =>
            {
                PlayerState state = State(client.role.PlayerID);
                obretix_wwS_RELATION_GET_LIST list = new obretix_wwS_RELATION_GET_LIST();
                foreach (obretix_wwBasePlayerMsg player in state.contacts.Select(FindPlayer).Where(p => p != null))
                {
                    obretix_wwPlayerRelationMsg contact = state.friends.Find(f => f.PlayerMsg.PlayerID == player.PlayerID)?.Clone()
                        ?? new obretix_wwPlayerRelationMsg { PlayerMsg = player, Online = Online(player.PlayerID) != null || player == Other ? 1 : 0, Gender = player.Gender };
                    contact.Contact = 1;
                    list.MsgList.Add(contact);
                }
                list.MsgList.AddRange(state.friends.Where(f => !state.contacts.Contains(f.PlayerMsg.PlayerID)));
                Send(client, list);
            };
            _requests[8704] = (client, data) =>
            {
                obretix_wwBasePlayerMsg found = FindPlayer(obretix_wwC_RELATION_ADD_FRIEND.Parser.ParseFrom(data).Name);
                List<obretix_wwPlayerRelationMsg> friends = State(client.role.PlayerID).friends;
                if (found != null && found.PlayerID != client.role.PlayerID && !friends.Exists(f => f.PlayerMsg.PlayerID == found.PlayerID))
                {
                    obretix_wwPlayerRelationMsg friend = new obretix_wwPlayerRelationMsg { PlayerMsg = found, Type = 1, Online = 1, Gender = found.Gender };
                    friends.Add(friend);
                    obretix_wwS_RELATION_SYN_ADD add = new obretix_wwS_RELATION_SYN_ADD();
                    add.PlayerRelationList.Add(friend);
                    Send(client, add);
                }
            };
            _requests[8705] = (client, data) =>
            {
                obretix_wwC_RELATION_DELETE delete = obretix_wwC_RELATION_DELETE.Parser.ParseFrom(data);
                State(client.role.PlayerID).friends.RemoveAll(f => f.Type == delete.Type && f.PlayerMsg.PlayerID == delete.PlayerID);
                Send(client, new obretix_wwS_RELATION_DELETE { Type = delete.Type, PlayerID = delete.PlayerID });
            };
            _requests[8714] = (client, data) =>
            {
                obretix_wwS_RELATION_FRIEND_SEARCH found = new obretix_wwS_RELATION_FRIEND_SEARCH();
                obretix_wwBasePlayerMsg player = FindPlayer(obretix_wwC_RELATION_FRIEND_SEARCH.Parser.ParseFrom(data).PlayerName);
                if (player != null)
                {
                    found.PlayerMsg.Add(player);
                    found.Type.Add(0);
                }
                Send(client, found);
            };
            // A private line comes back to its sender naming its target, and reaches the target
            // in game naming its sender; each is the other's latest contact.
            _requests[8712] = (client, data) =>
            {
                obretix_wwC_RELATION_CHAT chat = obretix_wwC_RELATION_CHAT.Parser.ParseFrom(data);
                obretix_wwBasePlayerMsg target = FindPlayer(chat.ReceivePlayerID);
                if (target == null)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoSuchPlayer });
                    return;
                }
                Client to = Online(target.PlayerID);
                obretix_wwS_RELATION_CHAT line = new obretix_wwS_RELATION_CHAT { Content = chat.Content, SendPlayerID = client.role.PlayerID, ReceivePlayerID = target.PlayerID, IsLink = chat.IsLink, PlayerMsg = target, Online = to != null || target == Other ? 1 : 0 };
                Send(client, line);
                Contact(client.role.PlayerID, target.PlayerID);
                if (target != Other)
                {
                    Contact(target.PlayerID, client.role.PlayerID);
                }
                if (to != null)
                {
                    line.PlayerMsg = FindPlayer(client.role.PlayerID);
                    line.Online = 1;
                    Send(to, line);
                }
            };
            // A chat line goes out with its sender's id, name and VIP level (1 while its VIP runs): a
            // world line (type 1) to every role in game, another to its sender.
            _requests[7001] = (client, data) =>
            {
                obretix_wwC_SEND_CHAT chat = obretix_wwC_SEND_CHAT.Parser.ParseFrom(data);
                obretix_wwS_SEND_CHAT line = new obretix_wwS_SEND_CHAT { ChatType = chat.ChatType, Content = chat.Content, ReceivePlayerID = chat.ReceivePlayerID, IsLink = chat.IsLink, SendPlayerID = client.role.PlayerID, PlayerName = client.role.Name, PlayerLevel = client.role.Level, VipLevel = MarketOf(State(client.role.PlayerID)).vipEndTime > Now() ? 1 : 0 };
                foreach (Client to in chat.ChatType == 1 ? _clients.Values.Where(c => c.mapId != 0).ToList() : new List<Client> { client })
                {
                    Send(to, line);
                }
            };
            // The camp war runs 30 minutes from its first entry; an entrant gets the war's ranking
            // (points, then entry order) and those already in it the new ranking.
            _requests[3432] = (client, data) =>
            {
                _warLeft.Remove(client.role.PlayerID);
                if (!_campIds.Contains(client.role.PlayerID))
                {
                    _campEnd = _campWar.Count == 0 ? Now() + 30 * 60 * 1000 : _campEnd;
                    _campWar.Add(new obretix_wwCampWarPointRankMsg { Camp = client.role.Camp, PlayerName = client.role.Name });
                    _campIds.Add(client.role.PlayerID);
                }
                Send(client, CampWarRank(client, new obretix_wwS_ENTER_CAMP_WAR { EndTime = _campEnd }));
                foreach (Client other in _campIds.Where(id => id != client.role.PlayerID).Select(id => State(id).client))
                {
                    Send(other, CampWarRank(other, new obretix_wwS_REFRESH_CAMP_WAR_RANK()));
                }
            };
            // The war hall's records: the last camp war's winner and top three, the camp war's points
            // and the player's rank in it (or at the last one's end), the last guild war's winning
            // guild and its fighters, the player's place in it; whether the player has claimed the
            // reward of its rank. A fighter of the last war claims that war's reward once: its row's
            // REWARD_INFO in t_base_daily_activity.
            _requests[3430] = (client, data) => Send(client, _campRecord);
            _requests[3436] = (client, data) => Send(client, CampWarRank(client, new obretix_wwS_REQ_CAMP_WAR_RANK_DATA { WinCamp = _campRecord.WinCamp, EndTime = _campEnd, RewardFlag = _campClaimed.Contains(client.role.PlayerID) ? 1 : 0 }));
            _requests[3501] = (client, data) =>
            {
                obretix_wwS_REQ_GUILD_BATTLE_DATA record = _guildRecord.Clone();
                record.RewardPosition = _guildRanks.GetValueOrDefault(client.role.PlayerID);
                record.ReceiveFlag = _guildClaimed.Contains(client.role.PlayerID) ? 1 : 0;
                Send(client, record);
            };
            _requests[3438] = (client, data) => ClaimWarReward(client, _campRanks, _campClaimed, CampWarActivity, new obretix_wwS_RECEIVE_CAMP_WAR_REWARD());
            _requests[3506] = (client, data) => ClaimWarReward(client, _guildRanks, _guildClaimed, GuildWarActivity, new obretix_wwS_RECEIVE_GUILD_BATTLE_REWARD());
            foreach (int id in RankFields.Keys)
            {
                Type[] pair = _pairs[id];
                _requests[id] = (client, data) => Rank(client, id, pair[0], pair[1], data);
            }
        }

        /// <summary>
        /// The camp war under way: its entrants' ranking rows and ids in entry order, its end; the
        /// last camp war's record.
        /// </summary>
        private readonly List<obretix_wwCampWarPointRankMsg> _campWar = new List<obretix_wwCampWarPointRankMsg>();
        private readonly List<int> _campIds = new List<int>();
        private long _campEnd;
        private readonly obretix_wwS_REQ_CAMP_WAR_DATA _campRecord = new obretix_wwS_REQ_CAMP_WAR_DATA();

        /// <summary>
        /// Each fighter's rank at the last camp war's end, its guild's place (the winner 1) at the
        /// last guild war's end; those who have claimed the war's reward.
        /// </summary>
        private readonly Dictionary<int, int> _campRanks = new Dictionary<int, int>();
        private readonly HashSet<int> _campClaimed = new HashSet<int>();
        private readonly Dictionary<int, int> _guildRanks = new Dictionary<int, int>();
        private readonly HashSet<int> _guildClaimed = new HashSet<int>();

        /// <summary>
        /// The wars' rows in t_base_daily_activity, and the S_EXCEPTION_MSG code for a claim
        /// without a rank or claimed already.
        /// </summary>
        private const int CampWarActivity = 61;
        private const int GuildWarActivity = 60;
        private const int NoWarReward = 3438;

        private void ClaimWarReward(Client client, Dictionary<int, int> ranks, HashSet<int> claimed, int activityId, IMessage reply)
        {
            if (!ranks.ContainsKey(client.role.PlayerID) || !claimed.Add(client.role.PlayerID))
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoWarReward });
                return;
            }
            Tables();
            GiveReward(client, State(client.role.PlayerID), LoadConfigManager.DailyActivityContainer.list.Find(r => r.ACTIVITY_ID == activityId).REWARD_INFO);
            Send(client, reply);
        }

        /// <summary>
        /// Fills a camp war ranking message (its rows, the camps' points, the player's rank and
        /// points) from the war under way, ranked by points, then by entry.
        /// </summary>
        private T CampWarRank<T>(Client client, T msg) where T : IMessage
        {
            List<obretix_wwCampWarPointRankMsg> ranked = _campWar.OrderByDescending(p => p.Point).ToList();
            ranked.ForEach(p => p.Rank = ranked.IndexOf(p) + 1);
            int mine = _campIds.IndexOf(client.role.PlayerID);
            obretix_wwS_REFRESH_CAMP_WAR_RANK rank = new obretix_wwS_REFRESH_CAMP_WAR_RANK
            {
                MyRank = mine < 0 ? _campRanks.GetValueOrDefault(client.role.PlayerID) : _campWar[mine].Rank,
                MyPoint = mine < 0 ? 0 : _campWar[mine].Point,
                Camp0Point = _campWar.Where(p => p.Camp == 0).Sum(p => p.Point),
                Camp1Point = _campWar.Where(p => p.Camp == 1).Sum(p => p.Point),
            };
            rank.RankMsg.AddRange(ranked);
            Copy(rank, msg);
            return msg;
        }

        /// <summary>
        /// Fighters who have left the wars they fought in (logged in again; entering a war again
        /// takes them off).
        /// </summary>
        private readonly HashSet<int> _warLeft = new HashSet<int>();

        /// <summary>
        /// A fighter leaves the wars; a war all of whose fighters have left ends.
        /// </summary>
        private void LeaveWars(int playerId)
        {
            if (!_campIds.Contains(playerId) && !_guildWar.Contains(playerId))
            {
                return;
            }
            _warLeft.Add(playerId);
            if (_campIds.Count > 0 && _campIds.All(_warLeft.Contains))
            {
                EndCampWar();
            }
            if (_guildWar.Count > 0 && _guildWar.All(_warLeft.Contains))
            {
                // Guilds are placed as EndGuildWar picks the winner: most fighters, then first in.
                List<GuildState> placed = _guildWar.Select(GuildOf).Where(g => g != null).GroupBy(g => g).OrderByDescending(g => g.Count()).Select(g => g.Key).ToList();
                _guildRanks.Clear();
                _guildClaimed.Clear();
                _guildWar.Where(id => GuildOf(id) != null).ToList().ForEach(id => _guildRanks[id] = placed.IndexOf(GuildOf(id)) + 1);
                EndGuildWar();
            }
        }

        /// <summary>
        /// The camp with more points (then more fighters) wins, its win count going on from a
        /// previous win; the top three are recorded, and each fighter's rank kept for its reward;
        /// each fighter still in game is told the war is over (1 won, 0 lost).
        /// </summary>
        private void EndCampWar()
        {
            int winner = new[] { 0, 1 }.OrderByDescending(c => _campWar.Where(p => p.Camp == c).Sum(p => p.Point)).ThenByDescending(c => _campWar.Count(p => p.Camp == c)).First();
            _campRecord.WinNum = _campRecord.WinCamp == winner && _campRecord.WinNum > 0 ? _campRecord.WinNum + 1 : 1;
            _campRecord.WinCamp = winner;
            _campRecord.DataMsg.Clear();
            List<obretix_wwCampWarPointRankMsg> ranked = _campWar.OrderByDescending(p => p.Point).ToList();
            _campRanks.Clear();
            _campClaimed.Clear();
            ranked.ForEach(p => _campRanks[_campIds[_campWar.IndexOf(p)]] = ranked.IndexOf(p) + 1);
            foreach (obretix_wwCampWarPointRankMsg p in ranked.Take(3))
            {
                obretix_wwBasePlayerMsg player = FindPlayer(_campIds[_campWar.IndexOf(p)]);
                _campRecord.DataMsg.Add(new obretix_wwCampWarDataMsg { Rank = _campRecord.DataMsg.Count + 1, PlayerID = player.PlayerID, PlayerName = player.Name, Career = player.Career, Gender = player.Gender, Camp = player.Camp });
            }
            foreach (Client client in _campIds.Where(id => !_warLeft.Contains(id)).Select(id => State(id).client))
            {
                Send(client, new obretix_wwS_CAMP_ACT_OVER { Result = client.role.Camp == winner ? 1 : 0 });
            }
            _campWar.Clear();
            _campIds.Clear();
        }

        /// <summary>
        /// The stand-in's mail tool: a system mail to every player in game, who is told of new mail.
        /// </summary>
        public void SendSystemMail(string theme, string content, string attachment)
        {
            lock (_clients)
            {
                foreach (Client client in _clients.Values)
                {
                    if (client.role == null)
                    {
                        continue;
                    }
                    List<obretix_wwMailInboxMsg> mails = State(client.role.PlayerID).mails;
                    int id = mails.Count == 0 ? 1 : mails.Max(m => m.MailInboxID) + 1;
                    mails.Add(new obretix_wwMailInboxMsg { MailInboxID = id, ReceiverID = client.role.PlayerID, SenderName = "System", Theme = theme, Content = content, Attachment = attachment, RemainDay = 7, SenderTime = Now() / 1000 });
                    Send(client, new obretix_wwS_NOTICE_HAVE_NEW_MAIL());
                }
            }
        }

        private partial class PlayerState
        {
            /// <summary>
            /// The role's friends (relation type 1).
            /// </summary>
            public List<obretix_wwPlayerRelationMsg> friends = new List<obretix_wwPlayerRelationMsg>();
            /// <summary>
            /// The roles it has talked with privately, the latest first (its recent contacts).
            /// </summary>
            public List<int> contacts = new List<int>();
            /// <summary>
            /// For a team's owner (the player whose id the team takes, keeping its mates): the member
            /// made leader; the owner leads while it is not a member.
            /// </summary>
            public int leaderId;
        }

        /// <summary>
        /// The other role becomes the role's latest contact.
        /// </summary>
        private void Contact(int playerId, int other)
        {
            List<int> contacts = State(playerId).contacts;
            contacts.Remove(other);
            contacts.Insert(0, other);
        }

        /// <summary>
        /// The client of the role while that role is in game (on a map), or null.
        /// </summary>
        private Client Online(int playerId)
        {
            PlayerState state;
            return _states.TryGetValue(playerId, out state) && state.client != null && state.client.mapId != 0 && state.client.role?.PlayerID == playerId ? state.client : null;
        }

        /// <summary>
        /// The ids of a team's members (its owner, then its mates); its leader's id.
        /// </summary>
        private static List<int> TeamIds(PlayerState owner)
        {
            return owner.mates.Select(m => m.PlayerID).Prepend(owner.playerId).ToList();
        }

        private static int Leader(PlayerState owner)
        {
            return owner.mates.Exists(m => m.PlayerID == owner.leaderId) ? owner.leaderId : owner.playerId;
        }

        /// <summary>
        /// The owner of the team the client's player leads, or null.
        /// </summary>
        private PlayerState LedTeam(Client client)
        {
            PlayerState state = State(client.role.PlayerID);
            return state.teamId != 0 && Leader(State(state.teamId)) == client.role.PlayerID ? State(state.teamId) : null;
        }

        private void SendToTeam(PlayerState owner, IMessage msg)
        {
            TeamIds(owner).ForEach(id => Tell(id, msg));
        }

        /// <summary>
        /// A member leaves the team: the members in game, it too, are told. The owner leaving hands
        /// the team (mates, leader) to the leader, or else to its first mate that is a role; the
        /// leader leaving makes the new owner leader.
        /// </summary>
        private void LeaveTeam(PlayerState owner, int playerId)
        {
            SendToTeam(owner, new obretix_wwS_SOME_BODY_LEAVE_TEAM { PlayerID = playerId, FighterID = playerId.ToString(), TeamID = owner.playerId });
            int leader = Leader(owner);
            owner.mates.RemoveAll(m => m.PlayerID == playerId);
            if (_states.ContainsKey(playerId))
            {
                State(playerId).teamId = 0;
            }
            obretix_wwBasePlayerMsg heir = owner.mates.OrderByDescending(m => m.PlayerID == leader).FirstOrDefault(m => m != Other);
            if (playerId == owner.playerId)
            {
                List<obretix_wwBasePlayerMsg> mates = owner.mates;
                owner.mates = new List<obretix_wwBasePlayerMsg>();
                if (heir == null)
                {
                    return;
                }
                owner = State(heir.PlayerID);
                owner.mates = mates.Where(m => m != heir).ToList();
                owner.leaderId = leader;
                TeamIds(owner).Where(_states.ContainsKey).ToList().ForEach(id => State(id).teamId = heir.PlayerID);
            }
            if (leader == playerId)
            {
                owner.leaderId = 0;
                SendToTeam(owner, new obretix_wwS_TEAM_LEADER_CHANGE { FighterID = Leader(owner).ToString(), TeamID = owner.playerId });
            }
        }

        /// <summary>
        /// Sends to the role when it is in game.
        /// </summary>
        private void Tell(int playerId, IMessage msg)
        {
            Client client = Online(playerId);
            if (client != null)
            {
                Send(client, msg);
            }
        }

        /// <summary>
        /// A player joins the team: the members in game are told.
        /// </summary>
        private void JoinTeam(PlayerState owner, obretix_wwBasePlayerMsg player)
        {
            SendToTeam(owner, new obretix_wwS_SOME_BODY_JOIN_MY_TEAM { PlayerMsg = TeamPlayer(owner.playerId, player) });
            owner.mates.Add(player);
        }

        /// <summary>
        /// The server's role of that exact name, or of that id (the other player too), as another
        /// player sees it.
        /// </summary>
        private obretix_wwBasePlayerMsg FindPlayer(string name)
        {
            return FindPlayer(r => r.Name == name);
        }

        private obretix_wwBasePlayerMsg FindPlayer(int id)
        {
            return FindPlayer(r => r.PlayerID == id);
        }

        private obretix_wwBasePlayerMsg FindPlayer(Func<obretix_wwBasePlayerMsg, bool> match)
        {
            obretix_wwBasePlayerMsg found = Players().FirstOrDefault(match);
            return found == null && match(Other) ? Other : found;
        }

        /// <summary>
        /// Every role of the server's accounts (not the other player), as another player sees it.
        /// </summary>
        private IEnumerable<obretix_wwBasePlayerMsg> Players()
        {
            foreach (obretix_wwRoleMsg role in _accounts.Values.SelectMany(r => r))
            {
                obretix_wwBasePlayerMsg player = new obretix_wwBasePlayerMsg { Combat = _data.battleValue };
                Copy(role, player);
                yield return player;
            }
        }

        private static obretix_wwTeamPlayerMsg TeamPlayer(int teamId, obretix_wwBasePlayerMsg player)
        {
            return new obretix_wwTeamPlayerMsg { TeamID = teamId, FighterID = player.PlayerID.ToString(), obretix_wwBasePlayerMsg = player };
        }

        /// <summary>
        /// Reading marks an unread mail read; claiming gives what the attachment holds (entries
        /// "1,gold" or "6,itemId,num,locked" joined by ';', as MailData reads them: gold into the
        /// role's ledger, items into the bag bound unless locked is 0), empties it and marks it 1.
        /// </summary>
        private void UpdateMail(Client client, int id, bool claim)
        {
            obretix_wwMailInboxMsg mail = State(client.role.PlayerID).mails.Find(m => m.MailInboxID == id);
            if (mail == null)
            {
                return;
            }
            if (claim)
            {
                foreach (string[] entry in mail.Attachment.Split(';', StringSplitOptions.RemoveEmptyEntries).Select(e => e.Split(',')))
                {
                    if (entry[0] == "1")
                    {
                        Give(client, State(client.role.PlayerID), 1, int.Parse(entry[1]));
                    }
                    else if (entry[0] == "6")
                    {
                        AddToBag(client, State(client.role.PlayerID), int.Parse(entry[1]), int.Parse(entry[2]), entry.Length > 3 ? int.Parse(entry[3]) : 1);
                    }
                }
                mail.Attachment = string.Empty;
                mail.State = 1;
            }
            else if (mail.State == 0)
            {
                mail.State = MailRead;
            }
            obretix_wwS_SYN_INBOX_UPDATE update = new obretix_wwS_SYN_INBOX_UPDATE();
            update.UpdaeMsgList.Add(new obretix_wwMailInboxUpdateMsg { MailInboxID = id, State = mail.State, RemainDay = mail.RemainDay, Attachment = mail.Attachment });
            Send(client, update);
        }

        /// <summary>
        /// Each ranking's value field (of its rows) by request id.
        /// </summary>
        private static readonly Dictionary<int, string> RankFields = new Dictionary<int, string>
        {
            { 4301, "BattleValue" }, { 4303, "PlayerLevel" }, { 4305, "JctID" }, { 4307, "RealmID" }, { 4309, "BattleValue" }, { 4311, "UpID" },
            { 4313, "BattleValue" }, { 4315, "BattleValue" }, { 4317, "Vitality" }, { 4319, "Level" }, { 4321, "Combat" },
        };

        /// <summary>
        /// A player's value in a ranking: battle power (battle, equipment, partner), level, the
        /// tower's highest floor cleared, the wing level (advance); what the stand-in keeps none of
        /// (realm, fashion, marriage) is 0. A guild's: its wealth (vitality) or its members' power.
        /// </summary>
        private int RankValue(int id, obretix_wwBasePlayerMsg p)
        {
            PlayerState state;
            _states.TryGetValue(p.PlayerID, out state);
            return id == 4303 ? p.Level : id == 4305 ? (state == null ? 0 : state.activities.jctFinished) : id == 4319 ? (state == null ? 1 : state.wingLevel)
                : id == 4307 || id == 4309 || id == 4311 ? 0 : p.Combat;
        }

        /// <summary>
        /// The role's partner: the one fighting, else the first worn; null for none (the other player).
        /// </summary>
        private obretix_wwPlayerBackpackMsg PartnerOf(int playerId)
        {
            PlayerState state;
            Tables();
            return _states.TryGetValue(playerId, out state) ? state.equipment.Where(i => LoadConfigManager.PartnerContainer.list.Exists(r => r.ITEMID == i.ItemID)).OrderByDescending(i => i.PartnerFightStatus).FirstOrDefault() : null;
        }

        private int RankValue(int id, GuildState g)
        {
            return id == 4317 ? g.guild.GuildWealth : g.members.Sum(m => m.Combat);
        }

        /// <summary>
        /// A ranking lists the server's roles and the other player (the guild rankings: the
        /// guilds), highest value first, with their ranks; PlayerRank is the asking player's.
        /// </summary>
        private void Rank(Client client, int id, Type requestType, Type replyType, byte[] data)
        {
            IMessage request = (IMessage)Activator.CreateInstance(requestType);
            request.MergeFrom(data);
            IMessage reply = (IMessage)Activator.CreateInstance(replyType);
            Copy(request, reply);
            IList rows = (IList)replyType.GetProperty("RankList").GetValue(reply);
            Type rowType = ItemType(rows);
            PropertyInfo value = rowType.GetProperty(RankFields[id]);
            PropertyInfo baseMsg = rowType.GetProperty("BaseMsg");
            if (baseMsg == null)
            {
                foreach (GuildState g in _guilds.OrderByDescending(g => RankValue(id, g)))
                {
                    IMessage row = (IMessage)Activator.CreateInstance(rowType);
                    Copy(g.guild, row);
                    rowType.GetProperty("GuildLevel").SetValue(row, g.guild.Level);
                    rowType.GetProperty("Population").SetValue(row, g.members.Count);
                    rowType.GetProperty("Rank").SetValue(row, rows.Count + 1);
                    value.SetValue(row, RankValue(id, g));
                    rows.Add(row);
                }
            }
            else
            {
                // The partner ranking's rows carry the partner of each role that has one.
                PropertyInfo partnerId = rowType.GetProperty("PartnerID");
                foreach (obretix_wwBasePlayerMsg p in Players().Append(Other).Where(p => partnerId == null || PartnerOf(p.PlayerID) != null).OrderByDescending(p => RankValue(id, p)))
                {
                    IMessage row = (IMessage)Activator.CreateInstance(rowType);
                    obretix_wwBaseRankMsg player = new obretix_wwBaseRankMsg { PlayerName = p.Name, Rank = rows.Count + 1 };
                    Copy(p, player);
                    player.GuildName = GuildOf(p.PlayerID)?.guild.GuildName ?? string.Empty;
                    baseMsg.SetValue(row, player);
                    value.SetValue(row, RankValue(id, p));
                    if (partnerId != null)
                    {
                        obretix_wwPlayerBackpackMsg partner = PartnerOf(p.PlayerID);
                        partnerId.SetValue(row, LoadConfigManager.PartnerContainer.list.Find(r => r.ITEMID == partner.ItemID).PARTNER_ID);
                        rowType.GetProperty("PartnerBackpackID").SetValue(row, partner.PlayerBackpackID);
                    }
                    rows.Add(row);
                    if (p.PlayerID == client.role.PlayerID)
                    {
                        replyType.GetProperty("PlayerRank")?.SetValue(reply, rows.Count);
                        // A reply naming the asking player's own value (the tower's JctID) carries it.
                        PropertyInfo mine = replyType.GetProperty(RankFields[id]);
                        if (mine != null && mine.PropertyType == typeof(int))
                        {
                            mine.SetValue(reply, RankValue(id, p));
                        }
                    }
                }
            }
            replyType.GetProperty("RankNum").SetValue(reply, rows.Count);
            Send(client, reply);
        }
    }
}
