using com.game.data.bean;

/// <summary>
/// One task the player holds, as the server's task message gives it. SubmitState 1 means the task
/// is done and can be handed in; CurrentTrack is the server's progress text (kill counts, the
/// instance reached, ...), both updated in place when the server syncs the task.
/// </summary>
public class PlayerTaskData
{
    public string CurrentTrack;
    public int PlayerTaskID;
    public int SubmitState;
    public int TaskID;
    public int Type;

    public PlayerTaskData(string track, int playerTaskId, int star, int submitState, int taskId, int type, int wabaoX, int wabaoY)
    {
        CurrentTrack = track;
        PlayerTaskID = playerTaskId;
        SubmitState = submitState;
        TaskID = taskId;
        Type = type;
    }

    /// <summary>
    /// The task's function (FUN_TYPE) from its table row: daily tasks (type 3) in the daily task
    /// table, every other type in the game task table; 0 when the row is missing.
    /// </summary>
    public int FunType
    {
        get
        {
            if (Type == 3)
            {
                T_base_daily_task daily;
                if (LoadConfigManager.DailyTaskContainer.dict.TryGetValue(TaskID, out daily))
                {
                    return daily.FUN_TYPE;
                }
                return 0;
            }
            T_base_game_task task;
            if (LoadConfigManager.GameTaskContainer.dict.TryGetValue(TaskID, out task))
            {
                return task.FUN_TYPE;
            }
            return 0;
        }
    }
}
