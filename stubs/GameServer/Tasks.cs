// Stand-in for the game's server: the player's tasks (the task chain and the daily chain of belongings.json), the transfer to another map and who is in view.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Com.Message;

namespace GameServer
{
    public partial class Server
    {
        private partial class PlayerState
        {
            /// <summary>
            /// The daily tasks held, and the daily tasks offered (none until the player joins the
            /// daily tasks: then the first of the daily chain).
            /// </summary>
            public List<obretix_wwPlayerTaskMsg> daily = new List<obretix_wwPlayerTaskMsg>();
            public List<obretix_wwPlayerAcceptTaskMsg> offered = new List<obretix_wwPlayerAcceptTaskMsg>();
            public bool joinedDaily;
            public int lastTaskId = 100;
            /// <summary>
            /// Daily tasks handed in (the tracker's "[日常]n/ 10", S_SYN_PLAYER_DAILY_DATA DailyExpTask).
            /// </summary>
            public int dailyFinished;
        }

        private void AddTaskRequests()
        {
            _requests[NetworkManager.MessageIds["obretix_wwC_MAP_TRANSFER"]] = (client, data) => MapTransfer(client, obretix_wwC_MAP_TRANSFER.Parser.ParseFrom(data));
            _requests[NetworkManager.MessageIds["obretix_wwC_REQ_AROUND_DATA"]] = (client, data) => Around(client);
            _requests[NetworkManager.MessageIds["obretix_wwC_JOIN_DAILYTASK"]] = (client, data) => JoinDaily(client);
            // A daily handed in is counted, and the count is pushed after the reply.
            Route<obretix_wwC_SUBMIT_DAILY_TASK>((client, data) =>
            {
                Answer(client, typeof(obretix_wwC_SUBMIT_DAILY_TASK), typeof(obretix_wwS_SUBMIT_DAILY_TASK), data);
                Send(client, new obretix_wwS_SYN_PLAYER_DAILY_DATA { DailyDataMsg = new obretix_wwPlayerDailyDataMsg { DailyExpTask = State(client.role.PlayerID).dailyFinished } });
            });
        }

        /// <summary>
        /// Joining the daily tasks (once) offers the first of the daily chain, answered as the
        /// acceptable task list; joining again is refused with DailyJoined.
        /// </summary>
        private const int DailyJoined = 2103;

        private void JoinDaily(Client client)
        {
            if (client.role == null)
            {
                return;
            }
            PlayerState state = State(client.role.PlayerID);
            if (state.joinedDaily)
            {
                Send(client, new obretix_wwS_EXCEPTION_MSG { Code = DailyJoined });
                return;
            }
            state.joinedDaily = true;
            state.offered.Add(Belongings<obretix_wwPlayerAcceptTaskMsg>("dailyChain")[0]);
            Send(client, new obretix_wwS_GET_ACCEPTABLE_TASK_LIST { TaskMsg = { state.offered[0] } });
        }

        /// <summary>
        /// A transfer to a map (type 1) enters that map at the start cell, whatever its id, and
        /// one to a boss (type 7) the boss's map (Boss.cs); other transfers (to an NPC, a point)
        /// are only acknowledged.
        /// </summary>
        private const int BossTransfer = 7;

        private void MapTransfer(Client client, obretix_wwC_MAP_TRANSFER request)
        {
            if (client.role == null)
            {
                return;
            }
            if (request.Type == 1)
            {
                Send(client, new obretix_wwS_ENTER_MAP { MapID = request.ObjID, Line = _data.line, PosX = _data.posX, PosY = _data.posY, BattleType = _data.battleType });
                EnterView(client, request.ObjID);
                // A transfer onto the experience instance's map is a run of the Daily Active row whose
                // link goes there (t_base_active 1, 完成一次经验副本).
                if (request.ObjID == ExperienceMap)
                {
                    CountRun(State(client.role.PlayerID).activities, "[url=" + ExperienceMap + "][/url]");
                }
            }
            else if (request.Type == BossTransfer)
            {
                TransferToBoss(client, request.ObjID);
            }
            else
            {
                Send(client, new obretix_wwS_MAP_TRANSFER { ObjID = request.ObjID, Type = request.Type });
            }
        }

        /// <summary>
        /// Who is around the player on any map: the other players and monsters of belongings.json.
        /// </summary>
        private void Around(Client client)
        {
            if (client.role == null)
            {
                return;
            }
            obretix_wwS_SYN_AROUND_DATA reply = new obretix_wwS_SYN_AROUND_DATA();
            reply.PlayerList.AddRange(Belongings<obretix_wwPlayerDataMsg>("aroundPlayers"));
            reply.MonsterList.AddRange(Belongings<obretix_wwMonsterDataMsg>("aroundMonsters"));
            Send(client, reply);
        }

        private static List<T> Belongings<T>(string name)
        {
            using (JsonDocument file = JsonDocument.Parse(File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "belongings.json"))))
            {
                return Entries<T>(file.RootElement, name);
            }
        }

        private static void TaskList(PlayerState state, obretix_wwS_GET_PLAYER_TASK_LIST reply)
        {
            reply.PlayerTaskList.AddRange(state.tasks);
            reply.DailyTaskList.AddRange(state.daily);
            reply.TaskMsg.AddRange(state.offered);
        }

        /// <summary>
        /// Handing in a task held: it goes, its REWARD_INFO (t_base_game_task) is given, and the next
        /// of the task chain is given. A task not held changes nothing (SubmitTaskID stays 0).
        /// </summary>
        private static void SubmitTask(PlayerState state, int taskId, obretix_wwS_SUBMIT_TASK reply)
        {
            if (state.tasks.RemoveAll(t => t.TaskID == taskId) == 0)
            {
                return;
            }
            reply.SubmitTaskID = taskId;
            Tables();
            GiveReward(state.client, state, LoadConfigManager.GameTaskContainer.dict[taskId].REWARD_INFO);
            List<obretix_wwPlayerTaskMsg> chain = Belongings<obretix_wwPlayerTaskMsg>("taskChain");
            int i = chain.FindIndex(t => t.TaskID == taskId);
            if (i >= 0 && i + 1 < chain.Count)
            {
                obretix_wwPlayerTaskMsg next = chain[i + 1];
                next.PlayerTaskID = ++state.lastTaskId;
                state.tasks.Add(next);
                reply.PlayerTask = next;
            }
        }

        /// <summary>
        /// Taking an offered daily task: it is held from now on.
        /// </summary>
        private static void AcceptDaily(PlayerState state, int taskId, obretix_wwS_ACCEPT_DAILY_TASK reply)
        {
            obretix_wwPlayerAcceptTaskMsg offer = state.offered.Find(t => t.TaskID == taskId);
            if (offer == null)
            {
                return;
            }
            state.offered.Remove(offer);
            obretix_wwPlayerTaskMsg task = new obretix_wwPlayerTaskMsg { PlayerTaskID = ++state.lastTaskId, TaskID = taskId, Type = offer.Type, Star = offer.Star, CurrentTrack = string.Empty };
            state.daily.Add(task);
            reply.PlayerTask = task;
        }

        /// <summary>
        /// A new draw of an offered daily task's star (one more, up to MaxStar).
        /// </summary>
        private static void RefreshStar(PlayerState state, int taskId, obretix_wwS_REFRESH_TASK_STAR reply)
        {
            obretix_wwPlayerAcceptTaskMsg offer = state.offered.Find(t => t.TaskID == taskId);
            if (offer != null)
            {
                offer.Star = System.Math.Min(offer.Star + 1, MaxStar);
                reply.TaskMsg = offer;
            }
        }

        private const int MaxStar = 5;

        /// <summary>
        /// Handing in a daily task held: it goes, counts as finished, its REWARD_INFO (t_base_daily_task)
        /// is given, and the next of the daily chain is offered.
        /// </summary>
        private static void SubmitDaily(PlayerState state, int taskId, obretix_wwS_SUBMIT_DAILY_TASK reply)
        {
            if (state.daily.RemoveAll(t => t.TaskID == taskId) == 0)
            {
                return;
            }
            reply.SubmitState = 1;
            state.dailyFinished++;
            Tables();
            GiveReward(state.client, state, LoadConfigManager.DailyTaskContainer.dict[taskId].REWARD_INFO);
            List<obretix_wwPlayerAcceptTaskMsg> chain = Belongings<obretix_wwPlayerAcceptTaskMsg>("dailyChain");
            int i = chain.FindIndex(t => t.TaskID == taskId);
            if (i >= 0 && i + 1 < chain.Count)
            {
                state.offered.Add(chain[i + 1]);
                reply.TaskMsg = chain[i + 1];
            }
        }
    }
}
