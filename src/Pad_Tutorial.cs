using UnityEngine;

/// <summary>
/// The beginner guide. Each step is tied to a main mission (MissionIds[i] shows Steps[i]);
/// CheckTutorial shows the step of the current main mission and hides the guide when there is
/// none. With show false (after a reconnection) the step is only hidden, not shown again.
/// </summary>
public class Pad_Tutorial : PadBase
{
    public int[] MissionIds = new int[0];
    public GameObject[] Steps = new GameObject[0];

    public void CheckTutorial(bool isReconnect, bool show = true)
    {
        int step = System.Array.IndexOf(MissionIds, PlayerManager.characterInfo.cur_mission_id);
        for (int i = 0; i < Steps.Length; i++)
        {
            Steps[i].SetActive(i == step && show);
        }
        ShowPad(step >= 0 && step < Steps.Length && show);
    }
}
