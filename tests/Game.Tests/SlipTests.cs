using Com.Message;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Mended slips of the first commit, each driven as its job runs.
    /// </summary>
    public class SlipTests
    {
        /// <summary>
        /// The main task -1 (the armour's) answered with state 0 shows the armour button: the track
        /// sync names the held task by its player task id, the button by the task's id.
        /// </summary>
        [Fact]
        public void TheArmourTasksProgressShowsTheArmourButton()
        {
            using (var s = new GameSession("slip2"))
            {
                var list = new obretix_wwS_GET_PLAYER_TASK_LIST();
                list.PlayerTaskList.Add(new obretix_wwPlayerTaskMsg { PlayerTaskID = 7, TaskID = -1, Type = MissionData.MAIN_TASK, SubmitState = 1, CurrentTrack = "" });
                s.Server.SendToView(list);
                UnityEngine.GameObject button = GUIManager.MainGUIPanel.playerskillusec.ArmorBtn.gameObject;
                s.RunUntil(() => PadDataManager._missionData.mPlayerTask.Exists(t => t.TaskID == -1));
                Assert.False(button.activeSelf);
                s.Server.SendToView(new obretix_wwS_SYN_PLAYER_TASK_TRACK { Type = MissionData.MAIN_TASK, PlayerTaskID = 7, SubmitState = 0, CurrentTrack = "" });
                s.RunUntil(() => button.activeSelf);
            }
        }
    }
}
