/*
 * Sends task, daily-task and gathering requests to the server. Each static method builds a new
 * protobuf message, copies its arguments into it and hands it to NetworkManager.ClientHandle.Send,
 * without waiting for a reply or keeping state. The class derives from MonoBehaviour, yet every
 * method is static, so callers need no instance or attached component.
 */
using Com.Message;



using UnityEngine;


using Google.Protobuf;
using Google.Protobuf.Collections;

public class CServicesTask : MonoBehaviour
{

    //获取任务列表
    public static void SendGetPlayerTaskList ()
    {
        var msg = new obretix_wwC_GET_PLAYER_TASK_LIST();

        NetworkManager.ClientHandle.Send(msg);
    }

    //向服务端提交任务
    public static void SendSubmitTask (int taskID_)
    {
        var msg = new obretix_wwC_SUBMIT_TASK();

        // DoubleFlag is always sent as 0 here; callers of SendSubmitTask cannot pass any other
        // value.
        msg.DoubleFlag = 0;
        msg.TaskID = taskID_;

        NetworkManager.ClientHandle.Send(msg);
    }

    //向服务端提交每日任务
    public static void SendSubmitDailyTask ( int taskID_ )
    {
        var msg = new obretix_wwC_SUBMIT_DAILY_TASK();

        msg.TaskID = taskID_;

        NetworkManager.ClientHandle.Send(msg);
    }

    //向服务端提交加入每日任务
    public static void SendJoinDailyTask ( int dailyTaskType )
    {
        var msg = new obretix_wwC_JOIN_DAILYTASK();

        msg.DailyTaskType = dailyTaskType;

        NetworkManager.ClientHandle.Send(msg);
    }

    //开始采集
    public static void SendStartGather ( string id , int itemid )
    {
        var msg = new obretix_wwC_START_GATHER();

        // The start, stop and finish gather requests each carry a string FighterID, unlike the int
        // ids used by the task requests.
        msg.FighterID = id;
        msg.ItemID = itemid;
        NetworkManager.ClientHandle.Send(msg);
    }

    //停止采集
    public static void SendStopGather ( string id )
    {
        var msg = new obretix_wwC_STOP_GATHER();

        msg.FighterID = id;

        NetworkManager.ClientHandle.Send(msg);
    }

    //采集完成
    public static void SendFinishGather ( string id )
    {
        var msg = new obretix_wwC_FINISH_GATHER();

        msg.FighterID = id;
        NetworkManager.ClientHandle.Send(msg);
    }

    //采集完后获取奖励
    public static void SendGetGatherReward ( int monid )
    {
        // Sends an obretix_wwC_START_GATHER_MONSTER message with MonsterID set from monid, not a
        // FighterID string like the other gather requests.
        var msg = new obretix_wwC_START_GATHER_MONSTER();

        msg.MonsterID = monid;

        NetworkManager.ClientHandle.Send(msg);
    }

    //请求每日任务列表
    public static void SendShowDailyTaskInfo ()
    {
        var msg = new obretix_wwC_SHOW_DAILYTASK_INFO();

        NetworkManager.ClientHandle.Send(msg);
    }

    //刷新任务星级
    public static void SendRefreshTaskStar ( int taskID_ )
    {
        var msg = new obretix_wwC_REFRESH_TASK_STAR();

        msg.TaskID = taskID_;

        NetworkManager.ClientHandle.Send(msg);
    }

    //接取某种类型任务
    public static void SendAcceptDailyTask ( int taskID_ )
    {

        var msg = new obretix_wwC_ACCEPT_DAILY_TASK();

        // taskID_ is passed through as given; this method does not check that it names a daily
        // task.
        msg.TaskID = taskID_ ;

        NetworkManager.ClientHandle.Send(msg);

    }

    //请求某种类型的任务奖励
    public static void SendGetDailyTaskReward ( int taskID_ )
    {
        var msg = new obretix_wwC_GET_DAILYTASK_REWARD();

        msg.TaskID = taskID_;

        NetworkManager.ClientHandle.Send(msg);
    }
}
