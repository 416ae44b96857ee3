/// <summary>
/// Task ids the client submits by itself rather than from a task it holds: choosing a class hands
/// in the story step (SSelectCareerHandler). The value is the id sent in C_SUBMIT_TASK.
/// </summary>
public enum TaskSubmitType
{
    /// <summary>剧情任务, the story step.</summary>
    JuqingTask = 1,
}
