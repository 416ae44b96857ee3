/*
 * Sends the rebate-hall requests. Each method creates one protobuf message, copies in its single
 * id, position, amount or level argument if it has one, and sends it through
 * NetworkManager.ClientHandle.Send. The methods share no state and return nothing, so info
 * requests and their matching invest or receive requests can be called in any order. No amount or
 * id is validated on this side.
 */
using Google.Protobuf;
using Com.Message;


/// <summary>
/// 与服务器交互 返利大厅 模块
/// </summary>
class CservicesRebateHall
{
    /// <summary>
    /// 请求钻石返利 信息
    /// </summary>
    public static void SendGetPlayerWealthExt()
    {
        // A field-less message: its type alone identifies the request.
        obretix_wwC_GET_PLAYER_WEALTH_EXT msg = new obretix_wwC_GET_PLAYER_WEALTH_EXT();
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// 领取单日返利
    /// </summary>
    public static void SendRebateHallDaySumPayReceive()
    {
        obretix_wwC_REBATE_HALL_DAY_SUM_PAY_RECEIVE msg = new obretix_wwC_REBATE_HALL_DAY_SUM_PAY_RECEIVE();
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// 领取单笔返利
    /// </summary>
    /// <param name="rewardid"></param>
    public static void SendRebateHallSinglePayReceive(int rewardid)
    {
        obretix_wwC_REBATE_HALL_SINGLE_PAY_RECEIVE msg = new obretix_wwC_REBATE_HALL_SINGLE_PAY_RECEIVE();
        // The reward id is passed through exactly as given.
        msg.RewardID = rewardid;
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// 打开 开服充值  信息
    /// </summary>
    public static void SendRebateHallOpenSumPayInfo()
    {
        obretix_wwC_REBATE_HALL_OPEN_SUM_PAY_INFO msg = new obretix_wwC_REBATE_HALL_OPEN_SUM_PAY_INFO();
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// 领取开服充值的返利
    /// </summary>
    /// <param name="id"></param>
    public static void SendRebateHallOpenSumPayReceive(int id)
    {
        obretix_wwC_REBATE_HALL_OPEN_SUM_PAY_RECEIVE msg = new obretix_wwC_REBATE_HALL_OPEN_SUM_PAY_RECEIVE();
        // The id goes into the field spelled ReawrdID on this message, unlike the RewardID field
        // used by the single-pay request.
        msg.ReawrdID = id;
        NetworkManager.ClientHandle.Send(msg);
    }


    /// <summary>
    /// 打开 超值投资  信息
    /// </summary>
    public static void SendRebateHallWeekInvestInfo()
    {
        obretix_wwC_REBATE_HALL_WEEK_INVEST_INFO msg = new obretix_wwC_REBATE_HALL_WEEK_INVEST_INFO();
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// 投资 超值投资 
    /// </summary>
    public static void SendRebateHallWeekInvest()
    {
        obretix_wwC_REBATE_HALL_WEEK_INVEST msg = new obretix_wwC_REBATE_HALL_WEEK_INVEST();
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// 超值投资 领取
    /// </summary>
    /// <param name="pos_">  pos:1 巴巴托斯的财富宝箱  其他的等级礼包</param>
    public static void SendRebateHallWeekInvestRecieve(int pos_)
    {
        obretix_wwC_REBATE_HALL_WEEK_INVEST_RECEIVE msg = new obretix_wwC_REBATE_HALL_WEEK_INVEST_RECEIVE();
        // Any int is sent as the position; nothing here limits it to the values the parameter note
        // describes.
        msg.Pos = pos_;
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// 打开 等级投资  信息
    /// </summary>
    public static void SendRebateHallLevelInvestInfo()
    {
        obretix_wwC_REBATE_HALL_LEVEL_INVEST_INFO msg = new obretix_wwC_REBATE_HALL_LEVEL_INVEST_INFO();
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// 等级投资 投资
    /// </summary>
    /// <param name="diamond_"></param>
    public static void SendRebateHallLevelInvest(int diamond_)
    {
        obretix_wwC_REBATE_HALL_LEVEL_INVEST msg = new obretix_wwC_REBATE_HALL_LEVEL_INVEST();
        // The diamond amount is sent unchanged, with no balance or sign check before sending.
        msg.Diamond = diamond_;
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// 等级投资 领取  会通知领取成功
    /// </summary>
    /// <param name="level_"></param>
    public static void SendRebateHallLevelInvestReceive(int level_)
    {
        obretix_wwC_REBATE_HALL_LEVEL_INVEST_RECEIVE msg = new obretix_wwC_REBATE_HALL_LEVEL_INVEST_RECEIVE();
        // The level is sent unchanged, and any success notice comes back as a separate message
        // rather than as a return value.
        msg.Level = level_;
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// 领取钻石返利大礼
    /// </summary>
    public static void SendRebateHallReceiveGift()
    {
        // Like the other receive requests without an id, this message carries no fields.
        obretix_wwC_REBATE_HALL_RECEIVE_GIFT msg = new obretix_wwC_REBATE_HALL_RECEIVE_GIFT();
        NetworkManager.ClientHandle.Send(msg);
    }
   
}
