using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Tasks, NPCs and maps (issue #13), each job from the program's start through GameSession.
    /// </summary>
    public class TaskJobTests
    {
        /// <summary>
        /// The task tracker's lines on the HUD, with their links.
        /// </summary>
        static string Tracker()
        {
            return string.Join("\n", GUIManager.MainGUIPanel._taskTable.GetComponentsInChildren<missionTemplate>().Select(line => line.desc.text));
        }

        static bool HoldsDaily(int taskId)
        {
            return PadDataManager._missionData.mDailyTask.Any(t => t.TaskID == taskId);
        }

        [Fact]
        public void TrackerListsTheServersTasks()
        {
            using (var s = new GameSession("tracker"))
            {
                s.RunUntil(() => Tracker().Contains("初入江湖"));
                Assert.Contains("对话:[url=AutoMis_100001]铁匠[/url]", Tracker());
            }
        }

        [Fact]
        public void PressingATrackerLineWalksToTheTasksNpc()
        {
            using (var s = new GameSession("track"))
            {
                s.RunUntil(() => Tracker().Contains("AutoMis_100001"));
                // No view or code delivers a press to the line's OnPress (an Action the tracker
                // sets): it is called as the press would.
                GUIManager.MainGUIPanel._taskTable.GetComponentsInChildren<missionTemplate>().First(line => line.desc.text.Contains("AutoMis_100001")).OnPress();
                AIActCrossMapMove walk = Assert.IsType<AIActCrossMapMove>(PlayController.Instance.components.aiMgr.curAct);
                Assert.Equal(new[] { 1001, 130, 90 }, new[] { walk.mapId, walk.x, walk.y });
            }
        }

        [Fact]
        public void ProgressFromTheServerMarksTheMainTaskReady()
        {
            using (var s = new GameSession("progress"))
            {
                s.Server.SendToView(new Com.Message.obretix_wwS_SYN_PLAYER_TASK_TRACK { Type = MissionData.MAIN_TASK, PlayerTaskID = 1, SubmitState = 1, CurrentTrack = "" });
                s.RunUntil(() => PadDataManager._missionData.mPlayerTask[0].SubmitState == 1);
                Assert.True(GUIManager.MainGUIPanel.mainLine.activeSelf);
            }
        }

        [Fact]
        public void SubmittingATaskGivesTheNext()
        {
            using (var s = new GameSession("submit"))
            {
                CServicesTask.SendSubmitTask(100001);
                s.RunUntil(() => Tracker().Contains("铁匠的委托"));
                Assert.DoesNotContain("初入江湖", Tracker());
                Assert.True(GUIManager.MainGUIPanel.MisComEffectParent.gameObject.activeSelf);
                Assert.Equal(new[] { 100002 }, PadDataManager._missionData.mPlayerTask.Select(t => t.TaskID));
            }
        }

        [Fact]
        public void AcceptingADailyTaskTracksIt()
        {
            using (var s = new GameSession("daily"))
            {
                s.RunUntil(() => PadDataManager._missionData.mAcceptTask.Any(t => t.TaskID == 500001));
                CServicesTask.SendAcceptDailyTask(500001);
                s.RunUntil(() => HoldsDaily(500001));
                Assert.Contains("对话:[url=AutoMis_500001_1]铁匠[/url]", Tracker());
                Assert.DoesNotContain(PadDataManager._missionData.mAcceptTask, t => t.TaskID == 500001);
            }
        }

        [Fact]
        public void SubmittingADailyTaskTakesTheNextOfTheChain()
        {
            using (var s = new GameSession("daily2"))
            {
                s.RunUntil(() => PadDataManager._missionData.mAcceptTask.Any(t => t.TaskID == 500001));
                CServicesTask.SendAcceptDailyTask(500001);
                s.RunUntil(() => HoldsDaily(500001));
                CServicesTask.SendSubmitDailyTask(500001);
                s.RunUntil(() => HoldsDaily(500002));
                Assert.False(HoldsDaily(500001));
                Assert.Contains("对话:[url=AutoMis_500002_1]村长[/url]", Tracker());
            }
        }

        [Fact]
        public void RefreshingADailyStarShowsTheOfferInTheTaskPanel()
        {
            using (var s = new GameSession("star"))
            {
                s.RunUntil(() => PadDataManager._missionData.mAcceptTask.Any(t => t.TaskID == 500001));
                CServicesTask.SendRefreshTaskStar(500001);
                s.RunUntil(() => GUIManager.TaskPanel.gameObject.activeSelf);
                Assert.Contains("UI Root/Camera/TaskPanel/Table/Template(Clone): label \"[日常] 2★\"", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheTenthDailyOfTheDayLeavesTheNextUntaken()
        {
            using (var s = new GameSession("daily3"))
            {
                s.RunUntil(() => PadDataManager._missionData.mAcceptTask.Any(t => t.TaskID == 500001));
                CServicesTask.SendAcceptDailyTask(500001);
                s.RunUntil(() => HoldsDaily(500001));
                Com.Message.obretix_wwS_SYN_PLAYER_DAILY_DATA daily = new Com.Message.obretix_wwS_SYN_PLAYER_DAILY_DATA { DailyDataMsg = new Com.Message.obretix_wwPlayerDailyDataMsg { DailyExpTask = 10 } };
                s.Server.SendToView(daily);
                s.RunUntil(() => PlayerManager.characterInfo.dailyExpTask == 10);
                CServicesTask.SendSubmitDailyTask(500001);
                s.RunUntil(() => !HoldsDaily(500001));
                // The task list's reply (it renews the lists) comes after any accept reply would
                // have: the server still offers the next one.
                PlayerTaskData main = PadDataManager._missionData.mPlayerTask[0];
                CServicesTask.SendGetPlayerTaskList();
                s.RunUntil(() => PadDataManager._missionData.mPlayerTask[0] != main);
                Assert.False(HoldsDaily(500002));
                Assert.Contains(PadDataManager._missionData.mAcceptTask, t => t.TaskID == 500002);
            }
        }

        [Fact]
        public void MovingToAnotherMapShowsTheBarThenLoadsIt()
        {
            using (var s = new GameSession("travel"))
            {
                CServicesMap.SendMapTransfer(1002, 1);
                Pad_MainGUI hud = GUIManager.MainGUIPanel;
                s.RunUntil(() => hud.LoadObj.activeSelf && hud.LoadSprite.fillAmount > 0.5f);
                s.RunUntil(() => GameObject.Find("map_1002") != null);
                // The load's last step (its progress timer goes) runs the frames after the scene is in.
                s.Frames(3);
                Assert.Null(GameObject.Find("map_1001"));
                Assert.Equal(1002, MapManager.Instance.currentId);
                Assert.False(SystemManager.Loading.IsLoading);
                Assert.False(hud.LoadObj.activeSelf);
            }
        }

        [Fact]
        public void AnUnknownMapIdDoesNotBlockTheNextLoad()
        {
            using (var s = new GameSession("nowhere"))
            {
                CServicesMap.Transfer(9999, 1);
                s.RunUntil(() => MapManager.Instance.currentId == 9999);
                s.Frames(10);
                CServicesMap.Transfer(1002, 1);
                s.RunUntil(() => GameObject.Find("map_1002") != null);
                s.Frames(3);
            }
        }

        [Fact]
        public void AnInstanceNpcsStateFromTheServerIsKept()
        {
            using (var s = new GameSession("npc"))
            {
                Com.Message.obretix_wwS_INSTANCE_NPC_STATE msg = new Com.Message.obretix_wwS_INSTANCE_NPC_STATE();
                msg.NpcStateList.Add(new Com.Message.NPCState { NpcID = 10001, State = 2 });
                s.Server.SendToView(msg);
                s.RunUntil(() => NpcManager.Instance.NpcStates.ContainsKey(10001));
                Assert.Equal(2, NpcManager.Instance.NpcStates[10001]);
            }
        }
    }
}
