// Stand-in for the game's server: social requests whose answer is more than the generic reply (team mates, mail reading and attachments, friends and private chat, chat lines, ranking rows; guilds in Guild.cs).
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

        private void AddSocialRequests()
        {
            AddGuildRequests();
            // An invited player accepts at once and joins the player's team; a player without a
            // team is told so (the client creates a team before inviting: ClanMember.OnClickaddTeam).
            _requests[5213] = (client, data) =>
            {
                PlayerState state = State(client.role.PlayerID);
                if (state.teamId == 0)
                {
                    Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoTeam });
                }
                else if (obretix_wwC_INVITE_JOIN_TEAM.Parser.ParseFrom(data).InviteePlayerID == Other.PlayerID && !state.mates.Contains(Other))
                {
                    state.mates.Add(Other);
                    Send(client, new obretix_wwS_SOME_BODY_JOIN_MY_TEAM { PlayerMsg = TeamPlayer(state.teamId, Other) });
                }
            };
            // The team's data: the player, its leader, first (with its name and looks), then the mates.
            _requests[5201] = (client, data) =>
            {
                PlayerState state = State(client.role.PlayerID);
                obretix_wwS_REQ_TEAM_DATA team = new obretix_wwS_REQ_TEAM_DATA();
                if (state.teamId != 0)
                {
                    obretix_wwBasePlayerMsg self = new obretix_wwBasePlayerMsg();
                    Copy(client.role, self);
                    team.FighterID = self.PlayerID.ToString();
                    team.PlayerMsg.Add(TeamPlayer(state.teamId, self));
                    state.mates.ForEach(mate => team.PlayerMsg.Add(TeamPlayer(state.teamId, mate)));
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
                if (state.teamId != 0 && !state.mates.Contains(Other))
                {
                    list.PlayerMsg.Add(new obretix_wwApplyjjdg_wwTeamPlayerMsg { PlayerID = Other.PlayerID, PlayerName = Other.Name, Level = Other.Level, Career = Other.Career, Sex = Other.Gender, Camp = Other.Camp });
                }
                Send(client, list);
            };
            _requests[8301] = (client, data) => UpdateMail(client, obretix_wwC_READ_INBOX_MAIL.Parser.ParseFrom(data).MailInboxID, false);
            _requests[8304] = (client, data) =>
            {
                foreach (int id in obretix_wwC_RECEIVE_ATTACHMENT_BY_IDS.Parser.ParseFrom(data).MailInboxIDs)
                {
                    UpdateMail(client, id, true);
                }
            };
            // Adding by name and searching find the other player by its exact name.
            _requests[8704] = (client, data) =>
            {
                if (obretix_wwjjdg_wwC_RELATION_ADD_FRIEND.Parser.ParseFrom(data).Name == Other.Name)
                {
                    obretix_wwS_RELATION_SYN_ADD add = new obretix_wwS_RELATION_SYN_ADD();
                    add.PlayerRelationList.Add(new obretix_wwPlayerRelationMsg { PlayerMsg = Other, Type = 1, Online = 1, Gender = Other.Gender });
                    Send(client, add);
                }
            };
            _requests[8714] = (client, data) =>
            {
                obretix_wwS_RELATION_FRIEND_SEARCH found = new obretix_wwS_RELATION_FRIEND_SEARCH();
                if (obretix_wwC_RELATION_FRIEND_SEARCH.Parser.ParseFrom(data).PlayerName == Other.Name)
                {
                    found.PlayerMsg.Add(Other);
                    found.Type.Add(0);
                }
                Send(client, found);
            };
            // A private line comes back to its sender as delivered.
            _requests[8712] = (client, data) =>
            {
                obretix_wwC_RELATION_CHAT chat = obretix_wwC_RELATION_CHAT.Parser.ParseFrom(data);
                Send(client, new obretix_wwS_RELATION_CHAT { Content = chat.Content, SendPlayerID = client.role.PlayerID, ReceivePlayerID = chat.ReceivePlayerID, IsLink = chat.IsLink, PlayerMsg = Other, Online = 1 });
            };
            // A chat line goes out with its sender's id and name.
            _requests[7001] = (client, data) =>
            {
                obretix_wwC_SEND_CHAT chat = obretix_wwC_SEND_CHAT.Parser.ParseFrom(data);
                Send(client, new obretix_wwS_SEND_CHAT { ChatType = chat.ChatType, Content = chat.Content, ReceivePlayerID = chat.ReceivePlayerID, IsLink = chat.IsLink, SendPlayerID = client.role.PlayerID, PlayerName = client.role.Name, PlayerLevel = client.role.Level });
            };
            // The camp war runs 30 minutes from entry; the player enters its ranking first, then the
            // other player (of the other camp) scores and the ranking is sent again.
            _requests[3432] = (client, data) =>
            {
                obretix_wwS_ENTER_CAMP_WAR enter = new obretix_wwS_ENTER_CAMP_WAR { MyRank = 1, EndTime = Now() + 30 * 60 * 1000 };
                enter.RankMsg.Add(new obretix_wwCampWarPointRankMsg { Rank = 1, Camp = client.role.Camp, PlayerName = client.role.Name });
                Send(client, enter);
                obretix_wwS_REFRESH_CAMP_WAR_RANK refresh = new obretix_wwS_REFRESH_CAMP_WAR_RANK { MyRank = 2, Camp1Point = 10 };
                refresh.RankMsg.Add(new obretix_wwCampWarPointRankMsg { Rank = 1, Camp = 1 - client.role.Camp, PlayerName = Other.Name, Point = 10 });
                refresh.RankMsg.Add(new obretix_wwCampWarPointRankMsg { Rank = 2, Camp = client.role.Camp, PlayerName = client.role.Name });
                Send(client, refresh);
            };
            // Each ranking lists the player alone, first.
            for (int id = 4301; id <= 4321; id += 2)
            {
                Type[] pair = _pairs[id];
                _requests[id] = (client, data) => Rank(client, pair[0], pair[1], data);
            }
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

        private static obretix_wwTeamPlayerMsg TeamPlayer(int teamId, obretix_wwBasePlayerMsg player)
        {
            return new obretix_wwTeamPlayerMsg { TeamID = teamId, FighterID = player.PlayerID.ToString(), obretix_wwBasePlayerMsg = player };
        }

        /// <summary>
        /// Reading marks an unread mail read; claiming gives what the attachment holds (entries
        /// "1,gold" or "6,itemId,num,locked" joined by ';', as MailData reads them: gold as a money
        /// change, items into the bag), empties it and marks it 1.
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
                        obretix_wwS_SYN_PROPERTY money = new obretix_wwS_SYN_PROPERTY();
                        money.MapMsg.Add(new obretix_wwIntObjMapMsg { Key = 1, IntValue = int.Parse(entry[1]) });
                        Send(client, money);
                    }
                    else if (entry[0] == "6")
                    {
                        AddToBag(client, State(client.role.PlayerID), int.Parse(entry[1]), int.Parse(entry[2]));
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

        private void Rank(Client client, Type requestType, Type replyType, byte[] data)
        {
            IMessage request = (IMessage)Activator.CreateInstance(requestType);
            request.MergeFrom(data);
            IMessage reply = (IMessage)Activator.CreateInstance(replyType);
            Copy(request, reply);
            IList rows = (IList)replyType.GetProperty("RankList").GetValue(reply);
            IMessage row = (IMessage)Activator.CreateInstance(ItemType(rows));
            Copy(client.role, row);
            foreach (PropertyInfo part in row.GetType().GetProperties())
            {
                if (typeof(IMessage).IsAssignableFrom(part.PropertyType) && part.CanWrite)
                {
                    IMessage value = (IMessage)Activator.CreateInstance(part.PropertyType);
                    Copy(client.role, value);
                    // A rank row's base names the player PlayerName.
                    PropertyInfo name = part.PropertyType.GetProperty("PlayerName");
                    if (name != null)
                    {
                        name.SetValue(value, client.role.Name);
                    }
                    part.SetValue(row, value);
                }
            }
            rows.Add(row);
            PropertyInfo num = replyType.GetProperty("RankNum");
            num.SetValue(reply, 1);
            Send(client, reply);
        }
    }
}
