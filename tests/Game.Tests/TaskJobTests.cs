/*
 * Drives task, NPC and map flows through a GameSession. The tests click screen paths via NGUIHost
 * and wait on game state with RunUntil, and s.Server.SendToView pushes server messages into the
 * game. The helpers read the HUD task tracker from the missionTemplate lines under its task table.
 * Line finds a tracker line by its text and returns a clickable path. TalkThrough clicks that line
 * and then waits until the NPC dialog opens. Task lists are checked in
 * PadDataManager._missionData: mAcceptTask holds offered tasks, mDailyTask the dailies held, and
 * mPlayerTask the main task.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Tasks, NPCs and maps, each job from the program's start through GameSession.
    /// </summary>
    public class TaskJobTests
    {
        /// <summary>
        /// The task tracker's lines on the HUD, with their links.
        /// </summary>
        static string Tracker()
        {
            // GetComponentsInChildren without an argument skips inactive objects, so hidden
            // tracker lines are left out of the joined text.
            return string.Join("\n", GUIManager.MainGUIPanel._taskTable.GetComponentsInChildren<missionTemplate>().Select(line => line.desc.text));
        }

        static bool HoldsDaily(int taskId)
        {
            return PadDataManager._missionData.mDailyTask.Any(t => t.TaskID == taskId);
        }

        /// <summary>
        /// Path prefix of the NPC dialog; its pages are addressed as Page0, Page6 and so on beneath
        /// it.
        /// </summary>
        const string Npc = "UI Root/Camera/pad_npc/";

        /// <summary>
        /// The screen path of the tracker line whose text (with its links) is taken, or null.
        /// </summary>
        static string Line(System.Func<string, bool> take)
        {
            Transform table = GUIManager.MainGUIPanel._taskTable.transform;
            // The index counts every child, inactive ones included, so the suffix matches the
            // child's place in the table even when earlier lines are hidden.
            for (int i = 0; i < table.childCount; i++)
            {
                Transform line = table.GetChild(i);
                if (line.gameObject.activeSelf && take(line.GetComponent<missionTemplate>().desc.text))
                {
                    // The first child's path has no suffix and later ones get '#' plus the index;
                    // for example, the third child is Template(Clone)#2.
                    return "UI Root/Camera/Pad_MainGUI/Task/Table/Template(Clone)" + (i == 0 ? "" : "#" + i);
                }
            }
            return null;
        }

        /// <summary>
        /// An offered daily task's line: its title alone, without a link.
        /// </summary>
        static readonly System.Func<string, bool> OfferedDaily = text => text.StartsWith("@efmc") && !text.Contains("[url=");

        /// <summary>
        /// Clicks the tracker line with that link (or the line taken) and waits until the player
        /// has walked to the NPC and its dialog is open.
        /// </summary>
        static void TalkThrough(GameSession s, string link, string npcName)
        {
            // Tracker text carries links as '[url=link]', so this picks the line that holds that
            // link.
            TalkThrough(s, text => text.Contains("[url=" + link + "]"), npcName);
        }

        static void TalkThrough(GameSession s, System.Func<string, bool> line, string npcName)
        {
            // Waits for the line to exist first; the path is then looked up again for the click,
            // because lines can move as the tracker refreshes.
            s.RunUntil(() => Line(line) != null);
            Assert.True(NGUIHost.Click(Line(line)));
            // The walk to the NPC can take a while, so this wait is given 15 as its limit.
            s.RunUntil(() => GUIManager.NpcPanel.gameObject.activeSelf, 15);
            Assert.Contains(Npc + "Page0/Name: label \"" + npcName + "\"", NGUIHost.Screen());
        }

        /// <summary>
        /// Joins the daily tasks in the activity hall (its daily task tab opens first).
        /// </summary>
        static void JoinDailyTasks(GameSession s)
        {
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App10"));
            // Using the click as the condition retries it until the Join button exists and takes
            // the click.
            s.RunUntil(() => NGUIHost.Click("UI Root/Camera/Pad_ActiveNew/Content/DailyTask/Join"));
            // Joining is confirmed once daily task 500001 shows up among the offered tasks.
            s.RunUntil(() => PadDataManager._missionData.mAcceptTask.Any(t => t.TaskID == 500001));
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_ActiveNew/CloseBtn"));
        }

        [Fact]
        public void TrackerListsTheServersTasks()
        {
            using (var s = new GameSession("tracker"))
            {
                // The tracker is filled from the server's task list, so the test first waits for
                // the task title to appear.
                s.RunUntil(() => Tracker().Contains("初入江湖"));
                Assert.Contains("对话:[url=AutoMis_100001]铁匠[/url]", Tracker());
            }
        }

        [Fact]
        public void ClickingATrackedTaskWalksToItsNpcWhereItIsHandedIn()
        {
            using (var s = new GameSession("track"))
            {
                TalkThrough(s, "AutoMis_100001", "铁匠");
                Vector3 at = PlayController.Instance.CacheTrans.position;
                // Compares on the ground plane only. The NPC's position is given in grid units
                // divided by Astar.Scale, and the player must have stopped within
                // MOVESTOP_DISTANCE of it.
                Assert.True(Util.Get2DDistance(at, new Vector3(130 / Astar.Scale, 0, 90 / Astar.Scale)) <= Const.MOVESTOP_DISTANCE);
                Assert.Contains(Npc + "Page0/Words: label \"村长让你去找铁匠。\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Npc + "Page0/Submit"));
                s.RunUntil(() => Tracker().Contains("铁匠的委托"));
                Assert.DoesNotContain("初入江湖", Tracker());
                Assert.False(GUIManager.NpcPanel.gameObject.activeSelf);
                Assert.True(GUIManager.MainGUIPanel.MisComEffectParent.gameObject.activeSelf);
                // After the hand-in the main task list holds only the follow-up task, 100002.
                Assert.Equal(new[] { 100002 }, PadDataManager._missionData.mPlayerTask.Select(t => t.TaskID));
            }
        }

        [Fact]
        public void ProgressFromTheServerMarksTheMainTaskReady()
        {
            using (var s = new GameSession("progress"))
            {
                // A pushed track update with SubmitState 1 and an empty track for the first main
                // task.
                s.Server.SendToView(new Com.Message.obretix_wwS_SYN_PLAYER_TASK_TRACK { Type = MissionData.MAIN_TASK, PlayerTaskID = 1, SubmitState = 1, CurrentTrack = "" });
                s.RunUntil(() => PadDataManager._missionData.mPlayerTask[0].SubmitState == 1);
                // A ready main task shows the HUD's mainLine element.
                Assert.True(GUIManager.MainGUIPanel.mainLine.activeSelf);
            }
        }

        [Fact]
        public void ADailyTaskIsAcceptedFromItsGiverAndHandedInAtItsNpc()
        {
            using (var s = new GameSession("daily"))
            {
                JoinDailyTasks(s);
                // The offered daily has no link yet, so its line is picked by the OfferedDaily
                // test instead of by a link.
                TalkThrough(s, OfferedDaily, "村长");
                Assert.True(NGUIHost.Click(Npc + "Page0/Offer/Accept"));
                s.RunUntil(() => HoldsDaily(500001));
                Assert.Contains("对话:[url=AutoMis_500001_1]铁匠[/url]", Tracker());
                // Once accepted, the task is no longer in the offered list but in the held
                // dailies.
                Assert.DoesNotContain(PadDataManager._missionData.mAcceptTask, t => t.TaskID == 500001);
                // The main task is handed in to the same NPC: its dialog takes that one first.
                TalkThrough(s, "AutoMis_500001_1", "铁匠");
                Assert.True(NGUIHost.Click(Npc + "Page0/Submit"));
                s.RunUntil(() => Tracker().Contains("铁匠的委托"));
                // The second talk to the same NPC now reaches the daily, because the main task was
                // already handed in.
                TalkThrough(s, "AutoMis_500001_1", "铁匠");
                Assert.Contains(Npc + "Page0/Words: label \"村长惦记着铁匠。\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Npc + "Page0/Submit"));
                s.RunUntil(() => HoldsDaily(500002));
                Assert.False(HoldsDaily(500001));
                // Handing in 500001 moves the player on to the next daily, 500002, which is given
                // by a different NPC.
                Assert.Contains("对话:[url=AutoMis_500002_1]村长[/url]", Tracker());
                // The daily handed in is counted on the tracker's daily title, after a login too; each
                // task's REWARD_INFO gold is given (1000 the main task's, 500 the daily's).
                s.RunUntil(() => Tracker().Contains("[日常][-]1/ 10"));
                // After both rewards (1000 + 500) the gold label reads 2500.
                s.RunUntil(() => NGUIHost.Screen().Contains("UI Root/Camera/Pad_MainGUI/Title/Gold: label \"2500\""));
                SocialJobTests.Relogin(s, "daily");
                // After the relogin the count shown on the tracker must still be 1 of 10.
                s.RunUntil(() => Tracker().Contains("[日常][-]1/ 10"));
            }
        }

        [Fact]
        public void RefreshingADailyStarAtItsGiverShowsTheOfferInTheTaskPanel()
        {
            using (var s = new GameSession("star"))
            {
                JoinDailyTasks(s);
                TalkThrough(s, OfferedDaily, "村长");
                // The offer line shows the task text followed by its star count, here 1.
                Assert.Contains(Npc + "Page0/Offer: label \"替村长问候铁匠。 1★\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Npc + "Page0/Offer/Star"));
                s.RunUntil(() => GUIManager.TaskPanel.gameObject.activeSelf);
                // Refreshing the star opens the task panel, which already shows the new count of
                // 2.
                Assert.Contains("UI Root/Camera/TaskPanel/Table/Template(Clone): label \"[日常] 2★\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click("UI Root/Camera/TaskPanel/Close"));
                Assert.False(GUIManager.TaskPanel.gameObject.activeSelf);
                // The giver's page under it reads the new star.
                s.RunUntil(() => NGUIHost.Screen().Contains(Npc + "Page0/Offer: label \"替村长问候铁匠。 2★\""));
            }
        }

        [Fact]
        public void TheTenthDailyOfTheDayLeavesTheNextUntaken()
        {
            using (var s = new GameSession("daily3"))
            {
                JoinDailyTasks(s);
                TalkThrough(s, OfferedDaily, "村长");
                Assert.True(NGUIHost.Click(Npc + "Page0/Offer/Accept"));
                s.RunUntil(() => HoldsDaily(500001));
                // Sets the day's daily count to 10, so the hand-in below is the tenth.
                Com.Message.obretix_wwS_SYN_PLAYER_DAILY_DATA daily = new Com.Message.obretix_wwS_SYN_PLAYER_DAILY_DATA { DailyDataMsg = new Com.Message.obretix_wwPlayerDailyDataMsg { DailyExpTask = 10 } };
                s.Server.SendToView(daily);
                // The hand-in must come after the client has taken the new count.
                s.RunUntil(() => PlayerManager.characterInfo.dailyExpTask == 10);
                TalkThrough(s, "AutoMis_500001_1", "铁匠");
                Assert.True(NGUIHost.Click(Npc + "Page0/Submit"));
                s.RunUntil(() => Tracker().Contains("铁匠的委托"));
                TalkThrough(s, "AutoMis_500001_1", "铁匠");
                Assert.True(NGUIHost.Click(Npc + "Page0/Submit"));
                s.RunUntil(() => !HoldsDaily(500001));
                // The task list's reply (it renews the lists) comes after any accept reply would
                // have: the server still offers the next one.
                PlayerTaskData main = PadDataManager._missionData.mPlayerTask[0];
                CServicesTask.SendGetPlayerTaskList();
                s.RunUntil(() => PadDataManager._missionData.mPlayerTask[0] != main);
                // With the limit reached, 500002 is offered but not held.
                Assert.False(HoldsDaily(500002));
                Assert.Contains(PadDataManager._missionData.mAcceptTask, t => t.TaskID == 500002);
            }
        }

        [Fact]
        public void ConfirmingATeamInstanceEntryInTheNpcDialogShowsReady()
        {
            using (var s = new GameSession("confirm"))
            {
                // The team leader (Mate) opened the instance and is the first to have confirmed: a
                // push the server sends the team.
                s.Server.SendToView(new Com.Message.obretix_wwS_OPEN_INSTANCE { Num = 1, PlayerID = { 90001 }, Time = 30, InstanceId = 3001 });
                s.RunUntil(() => GUIManager.NpcPanel.gameObject.activeSelf);
                // Page6 is the instance entry confirmation; its Ok button confirms for this
                // player.
                Assert.True(NGUIHost.Click(Npc + "Page6/Ok"));
                s.RunUntil(() => GUIManager.NpcPanel.Type4.ready.gameObject.activeSelf);
                Assert.Contains(Npc + "Page6/Ready: label", NGUIHost.Screen());
                // Once confirmed, the Ok button is gone and the Ready label is shown in its place.
                Assert.DoesNotContain(Npc + "Page6/Ok:", NGUIHost.Screen());
            }
        }

        [Fact]
        public void MovingToAnotherMapShowsTheBarThenLoadsIt()
        {
            using (var s = new GameSession("travel"))
            {
                CServicesMap.SendMapTransfer(1002, 1);
                Pad_MainGUI hud = GUIManager.MainGUIPanel;
                // The loading bar must be visible and more than half filled before the new scene
                // appears.
                s.RunUntil(() => hud.LoadObj.activeSelf && hud.LoadSprite.fillAmount > 0.5f);
                s.RunUntil(() => GameObject.Find("map_1002") != null);
                // The load's last step (its progress timer goes) runs the frames after the scene is in.
                s.Frames(3);
                // The old map's root must be gone, and the loading state and bar must be cleared.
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
                // Map 9999 has no scene, yet currentId still takes the id.
                CServicesMap.Transfer(9999, 1);
                s.RunUntil(() => MapManager.Instance.currentId == 9999);
                s.Frames(10);
                // The later load to a real map must still complete; the wait itself is the check.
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
                // States are kept per NPC id, so 10001 maps to its state, 2.
                s.RunUntil(() => NpcManager.Instance.NpcStates.ContainsKey(10001));
                Assert.Equal(2, NpcManager.Instance.NpcStates[10001]);
            }
        }
    }
}
