// Stand-in for the game's server: accounts, characters, login, map entry, reconnection, heartbeat and the kick switch.
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>
        /// The S_EXCEPTION_MSG code for a request naming a player its account does not have.
        /// </summary>
        private const int NoSuchPlayer = 1;

        /// <summary>
        /// The S_EXCEPTION_MSG code for a login whose account name is empty or holds a character
        /// other than a letter, a digit or '_'.
        /// </summary>
        private const int BadAccountName = 2;

        /// <summary>
        /// The S_EXCEPTION_MSG code for a new character with an empty name.
        /// </summary>
        private const int EmptyRoleName = 3;

        /// <summary>
        /// The characters of each account, by user name; an account is made at its first login.
        /// </summary>
        private readonly Dictionary<string, List<obretix_wwRoleMsg>> _accounts = new Dictionary<string, List<obretix_wwRoleMsg>>();
        private readonly PlayerData _data = PlayerData.Load();
        private int _nextPlayerId = (int)(Now() / 1000);

        /// <summary>
        /// When not 0, a player is sent S_USER_LOGOUT with this reason right after entering the map
        /// (the --kick switch).
        /// </summary>
        public int KickReason;

        private void AddLoginRequests()
        {
            _requests[1031] = (client, data) => Login(client, obretix_wwC_USER_LOGIN_NEW.Parser.ParseFrom(data));
            _requests[1003] = (client, data) => CreatePlayer(client, obretix_wwC_SELECT_GENDER.Parser.ParseFrom(data));
            _requests[1005] = (client, data) => SelectCareer(client, obretix_wwC_SELECT_CAREER.Parser.ParseFrom(data));
            _requests[1007] = (client, data) => SelectCamp(client, obretix_wwC_SELECT_CAMP.Parser.ParseFrom(data));
            _requests[1036] = (client, data) => DeletePlayer(client, obretix_wwC_USER_DELETE_PLAYER.Parser.ParseFrom(data));
            _requests[1038] = (client, data) => RequestData(client, obretix_wwC_USER_REQUEST_DATA_NEW.Parser.ParseFrom(data));
            _requests[2001] = (client, data) => EnterMap(client, obretix_wwC_ENTER_MAP.Parser.ParseFrom(data));
            _requests[1033] = (client, data) => Reconnect(client, obretix_wwC_USER_RECONNECTION.Parser.ParseFrom(data));
            _requests[4021] = (client, data) => Heartbeat(client);
        }

        private static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        private List<obretix_wwRoleMsg> Account(string userName)
        {
            List<obretix_wwRoleMsg> roles;
            if (!_accounts.TryGetValue(userName, out roles))
            {
                roles = new List<obretix_wwRoleMsg>();
                _accounts[userName] = roles;
            }
            return roles;
        }

        /// <summary>
        /// Binds the client to the account's player with this id; without one the client gets
        /// S_EXCEPTION_MSG.
        /// </summary>
        private bool SelectPlayer(Client client, int playerId)
        {
            client.role = client.userName == null ? null : Account(client.userName).Find(r => r.PlayerID == playerId);
            if (client.role == null)
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoSuchPlayer });
                return false;
            }
            State(playerId).client = client;
            return true;
        }

        private static bool IsAccountName(string userName)
        {
            if (userName.Length == 0)
            {
                return false;
            }
            foreach (char c in userName)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Answers the account's role list; a wrong account name gets S_EXCEPTION_MSG instead.
        /// </summary>
        private void Login(Client client, obretix_wwC_USER_LOGIN_NEW request)
        {
            if (!IsAccountName(request.UserName))
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = BadAccountName });
                return;
            }
            client.userName = request.UserName;
            obretix_wwS_USER_LOGIN_NEW reply = new obretix_wwS_USER_LOGIN_NEW();
            reply.RoleList.AddRange(Account(request.UserName));
            Send(client, reply);
        }

        private void CreatePlayer(Client client, obretix_wwC_SELECT_GENDER request)
        {
            if (client.userName == null)
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = NoSuchPlayer });
                return;
            }
            if (request.Name.Length == 0)
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = EmptyRoleName });
                return;
            }
            obretix_wwRoleMsg role = new obretix_wwRoleMsg();
            role.PlayerID = _nextPlayerId++;
            role.Name = request.Name;
            role.Gender = request.Gender;
            role.Career = request.Career;
            role.Level = _data.level;
            role.CreateTime = (int)(Now() / 1000);
            Account(client.userName).Add(role);
            client.role = role;
            Send(client, new obretix_wwS_SELECT_GENDER { Rlt = 0, obretix_wwRoleMsg = role });
        }

        private void SelectCareer(Client client, obretix_wwC_SELECT_CAREER request)
        {
            if (client.role != null)
            {
                client.role.Career = request.Career;
                Send(client, new obretix_wwS_SELECT_CAREER { Career = request.Career });
            }
        }

        /// <summary>
        /// With randomCamp set the server picks one of the two camps.
        /// </summary>
        private void SelectCamp(Client client, obretix_wwC_SELECT_CAMP request)
        {
            if (client.role != null)
            {
                client.role.Camp = request.RandomCamp != 0 ? Random.Shared.Next(2) : request.Camp;
                Send(client, new obretix_wwS_SELECT_CAMP { Camp = client.role.Camp });
            }
        }

        private void DeletePlayer(Client client, obretix_wwC_USER_DELETE_PLAYER request)
        {
            if (SelectPlayer(client, request.PlayerID))
            {
                Account(client.userName).Remove(client.role);
                client.role = null;
                Send(client, new obretix_wwS_USER_DELETE_PLAYER { PlayerID = request.PlayerID });
            }
        }

        /// <summary>
        /// The chosen player's full data: its character from the account, the rest from player.json;
        /// then what the client never requests at login: its bag, worn equipment and partners, tasks,
        /// instance entries, the rebate hall's data and, with unread mail, the new-mail notice.
        /// </summary>
        private void RequestData(Client client, obretix_wwC_USER_REQUEST_DATA_NEW request)
        {
            if (!SelectPlayer(client, request.PlayerID))
            {
                return;
            }
            obretix_wwRoleMsg role = client.role;
            PlayerState state = State(role.PlayerID);
            // Logged in again, the role has left any war it fought in.
            LeaveWars(role.PlayerID);
            obretix_wwLoginDataMsg login = new obretix_wwLoginDataMsg();
            login.obretix_wwPlayerPropertyMsg = new obretix_wwPlayerPropertyMsg
            {
                PlayerID = role.PlayerID,
                Name = role.Name,
                Gender = role.Gender,
                Career = role.Career,
                Camp = role.Camp,
                Level = role.Level,
                FighterID = role.PlayerID.ToString(),
                Exp = _data.exp,
                Money = state.gold,
                BindDiamond = state.bindDiamond,
                MapID = _data.mapId,
                MountState = _data.mountState,
                GuildID = GuildOf(client)?.guild.GuildID ?? 0,
                TradeMarketOpen = MarketOf(state).shopName == null ? 0 : 1,
                TradeMarketName = MarketOf(state).shopName ?? "",
                TradeMarketGridNum = MarketOf(state).gridNum,
                XingLingType = SpiritMaps.GetOrCreateValue(state).Value,
            };
            login.FighterProperty = new obretix_wwPlayerFighterPropertyMsg
            {
                Hp = FighterOf(state).hp,
                MaxHp = _data.hp,
                Mp = FighterOf(state).mp,
                MaxMp = _data.mp,
                Atk = _data.atk,
                Def = _data.def,
                MoveSpeed = _data.moveSpeed,
                BattleValue = _data.battleValue,
            };
            // Flag bit 0: the first top-up's gift taken (RoleInfo.HaveReceiveChargeReward).
            login.PlayerExt = new obretix_wwPlayerExtMsg { BackpackSize = _data.backpackSize, StorageSize = _data.storageSize, Flag = MarketOf(state).firstPayTaken ? 1 : 0 };
            login.PlayerExt.JijiaCollection.AddRange(_data.armorStates);
            login.PlayerExt.SumExitTime = state.activities.offlineMinutes;
            // The first-VIP gift is answered as taken while VIP time exists (C_VIP_RECEIVE_FIRST).
            login.obretix_wwVipMsg = new obretix_wwVipMsg { Diamond = state.diamond, VipEndTime = MarketOf(state).vipEndTime, Flag = MarketOf(state).vipEndTime > 0 ? 1 : 0 };
            login.obretix_wwOtherDataMsg = new obretix_wwOtherDataMsg
            {
                ServerTime = Now(),
                OpenServerDate = Now() - _data.openServerDays * 86400000L,
                WorldLevel = WorldLevel(),
                CreateTime = role.CreateTime,
            };
            // Flag bit 5: today's cumulative rebate claimed (Pad_RebateHallData.HaveReceiveReward).
            login.DailyDataMsg = new obretix_wwPlayerDailyDataMsg { DailyExpTask = state.dailyFinished, Flag = MarketOf(state).dayRebateClaimed ? 1 << 5 : 0 };
            login.obretix_wwPlayerWealthExtMsg = WealthExt(state);
            // 0: the player left no battle to be sent back into (SEnterMap.ExitBattleHandler).
            login.ExitBattleMsg.Add(new obretix_wwStringIntMapMsg { Key = "exitBattleType", Value = 0 });
            // Today's gold donations to the role's guild (ClanData.InitGuildDailyData).
            login.DailyDataMsg.MoneyDonateTimes = GuildOf(client) == null ? 0 : DonationsToday(GuildOf(client), role.PlayerID, 1);
            Send(client, new obretix_wwS_USER_REQUEST_DATA_NEW { LoginData = login });

            obretix_wwS_GET_BACKPACK_LIST bag = new obretix_wwS_GET_BACKPACK_LIST();
            StateChanges[typeof(obretix_wwC_GET_BACKPACK_LIST)](state, null, bag);
            Send(client, bag);
            obretix_wwS_SYN_PLAYER_EQUIP equipment = new obretix_wwS_SYN_PLAYER_EQUIP();
            equipment.BackPackList.AddRange(state.equipment);
            Send(client, equipment);
            obretix_wwS_GET_PLAYER_TASK_LIST tasks = new obretix_wwS_GET_PLAYER_TASK_LIST();
            StateChanges[typeof(obretix_wwC_GET_PLAYER_TASK_LIST)](state, null, tasks);
            Send(client, tasks);
            // The instance entries too (the boss hub's personal bosses read them before any instance panel asks).
            obretix_wwS_REQ_INSTANCE_DATA instances = new obretix_wwS_REQ_INSTANCE_DATA();
            StateChanges[typeof(obretix_wwC_REQ_INSTANCE_DATA)](state, null, instances);
            Send(client, instances);
            SendStarEquips(client, state);
            SendRebateHall(client, state);
            // Unread mail is announced: the client asks for its inbox on that notice alone; read
            // mails are sent as its inbox, without the new-mail tip.
            if (state.mails.Any(m => m.State == 0))
            {
                Send(client, new obretix_wwS_NOTICE_HAVE_NEW_MAIL());
            }
            else if (state.mails.Count > 0)
            {
                obretix_wwS_GET_INBOX_PAGE_LIST inbox = new obretix_wwS_GET_INBOX_PAGE_LIST();
                StateChanges[typeof(obretix_wwC_GET_INBOX_PAGE_LIST)](state, null, inbox);
                Send(client, inbox);
            }
            // The day's guild salary already taken (its red dot stays off).
            if (GuildOf(client) != null && GuildOf(client).salaried.Contains(role.PlayerID))
            {
                Send(client, new obretix_wwS_GUILD_RECEIVE_SALARY { Flag = 1 });
            }
        }

        /// <summary>
        /// The server's world level: the average level of its roles, up to the highest world level
        /// each boss row's MUTATION_MONSTER ("worldLevel,monsterId;...") names.
        /// </summary>
        private int WorldLevel()
        {
            Tables();
            int top = LoadConfigManager.SceneMonsterContainer.list.Where(r => !string.IsNullOrEmpty(r.MUTATION_MONSTER))
                .Min(r => r.MUTATION_MONSTER.Split(';').Max(pair => int.Parse(pair.Split(',')[0])));
            return Math.Min((int)_accounts.Values.SelectMany(roles => roles).Average(r => r.Level), top);
        }

        private void EnterMap(Client client, obretix_wwC_ENTER_MAP request)
        {
            if (client.role == null)
            {
                return;
            }
            Send(client, new obretix_wwS_ENTER_MAP { MapID = request.MapID, Line = _data.line, PosX = _data.posX, PosY = _data.posY, BattleType = _data.battleType });
            // After a quit the player is on that map already, in view (Routes.cs).
            if (client.mapId != request.MapID)
            {
                EnterView(client, request.MapID);
            }
            if (KickReason != 0)
            {
                Send(client, new obretix_wwS_USER_LOGOUT { Rlt = KickReason });
            }
        }

        /// <summary>
        /// A new connection of a logged-in player takes up its account and player again.
        /// </summary>
        private void Reconnect(Client client, obretix_wwC_USER_RECONNECTION request)
        {
            client.userName = request.UserName;
            if (SelectPlayer(client, request.PlayerID))
            {
                Send(client, new obretix_wwS_USER_RECONNECTION());
            }
        }

        private void Heartbeat(Client client)
        {
            Send(client, new obretix_wwS_HEARTBEAT_CHECK { ServerTime = Now() });
        }
    }
}
