/*
 * Sends welfare hall requests: discount packages, sign-in and its replenish and receive steps,
 * resource recovery, offline recovery, activity boxes, online-time and FC-level rewards,
 * activation codes and the app download reward. Each method creates one request, sets at most two
 * fields from its arguments, and sends it through NetworkManager.ClientHandle.Send. The class
 * holds no state. Info and action pairs, such as SendWelfareHallSignInfo and SendWelfareHallSign,
 * are separate sends, and this code enforces no order between them.
 */
using System;
using Com.Message;

public class CServicesWelfareHall
{

    public static void SendDiscountPackageInfo()
    {
        obretix_wwC_DISCOUNT_PACKAGE_INFO message = new obretix_wwC_DISCOUNT_PACKAGE_INFO();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendDiscountPackageBuy(int rewardID_)
    {
        obretix_wwC_DISCOUNT_PACKAGE_BUY message = new obretix_wwC_DISCOUNT_PACKAGE_BUY();
        // The reward id is copied as given. It names which discount package is bought.
        message.RewardID = rewardID_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendWelfareHallSignInfo()
    {
        obretix_wwC_WELFARE_HALL_SIGN_INFO message = new obretix_wwC_WELFARE_HALL_SIGN_INFO();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendWelfareHallSign()
    {
        obretix_wwC_WELFARE_HALL_SIGN message = new obretix_wwC_WELFARE_HALL_SIGN();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendWelfareHallSignReplenish(int day_)
    {
        obretix_wwC_WELFARE_HALL_SIGN_REPLENISH message = new obretix_wwC_WELFARE_HALL_SIGN_REPLENISH();
        // day_ is sent unchecked, so a day outside the sign-in range still goes out.
        message.Day = day_;
        NetworkManager.ClientHandle.Send(message);
    }


    public static void SendWelfareHallSignReceive(int day_)
    {
        obretix_wwC_WELFARE_HALL_SIGN_RECEIVE message = new obretix_wwC_WELFARE_HALL_SIGN_RECEIVE();
        // This uses the same Day field as replenish. Only the message type separates receiving a
        // day's reward from replenishing that day.
        message.Day = day_;
        NetworkManager.ClientHandle.Send(message);
    }



    public static void SendWelfareHallResourceInfo()
    {
        obretix_wwC_WELFARE_HALL_RESOURCE_INFO message = new obretix_wwC_WELFARE_HALL_RESOURCE_INFO();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendWelfareHallResourceGetback(int activityType_, int type_)
    {
        obretix_wwC_WELFARE_HALL_RESOURCE_GETBACK message = new obretix_wwC_WELFARE_HALL_RESOURCE_GETBACK();
        // activityType_ is the first parameter but is assigned second. Swapping the arguments at a
        // call site would silently swap the two fields.
        message.Type = type_;
        message.ActivityType = activityType_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendWelfareHallResourceOneKey(int type_)
    {
        obretix_wwC_WELFARE_HALL_RESOURCE_ONEKEY message = new obretix_wwC_WELFARE_HALL_RESOURCE_ONEKEY();
        // Only the type is sent, with no activity type, unlike the single-item getback above.
        message.Type = type_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendWelfareHallOfflineGetback(int multi_)
    {
        obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK message = new obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK();
        // multi_ is copied into Multi unchecked.
        message.Multi = multi_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendActiveInfo()
    {
        obretix_wwC_ACTIVE_INFO message = new obretix_wwC_ACTIVE_INFO();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendActiveEarnedBox(int ActiveID)
    {
        obretix_wwC_ACTIVE_REWARDBOX message = new obretix_wwC_ACTIVE_REWARDBOX();
        message.ActiveID = ActiveID;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendActiveReceive(int num_,int type)
    {
        obretix_wwC_ACTIVE_RECEIVE message = new obretix_wwC_ACTIVE_RECEIVE();
        message.Num = num_;
        // The caller's type parameter is stored in HoldType, beside the count in Num.
        message.HoldType = type;
        NetworkManager.ClientHandle.Send(message);
    }


    public static void SendGetReceiveFcLevel()
    {
        // This query carries no fields.
        obretix_wwC_GET_RECEIVED_FC_LEVEL message = new obretix_wwC_GET_RECEIVED_FC_LEVEL();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendReceiveOnlineReward(int rewardId_)
    {
        obretix_wwC_RECEIVE_ONLINE_TIME_REWARD message = new obretix_wwC_RECEIVE_ONLINE_TIME_REWARD();
        message.RewardID = rewardId_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendReceiveOnlineStateReward()
    {
        // This sends the online-time query with no fields. SendReceiveOnlineReward is the call
        // that names a reward id.
        obretix_wwC_GET_RECEIVED_ONLINE_TIME message = new obretix_wwC_GET_RECEIVED_ONLINE_TIME();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendReceiveFcLevelReward(int rewardId_)
    {
        obretix_wwC_RECEIVE_FC_LEVEL_REWARD message = new obretix_wwC_RECEIVE_FC_LEVEL_REWARD();
        message.RewardID = rewardId_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendActCodeUse(string code_)
    {
        obretix_wwC_ACT_CODE_USE message = new obretix_wwC_ACT_CODE_USE();
        // The code string is copied as given, with no trimming or null check in this method.
        message.Code = code_;
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendGetReceivedDownAPP()
    {
        obretix_wwC_GET_RECEIVED_DOWNAPP message = new obretix_wwC_GET_RECEIVED_DOWNAPP();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendReceiveDownAPPReward()
    {
        obretix_wwC_RECEIVE_DOWNAPP_REWARD message = new obretix_wwC_RECEIVE_DOWNAPP_REWARD();
        NetworkManager.ClientHandle.Send(message);
    }

    public static void SendReceiveOfflineReward()
    {
        // This sends the same message type as SendWelfareHallOfflineGetback but leaves Multi
        // unset.
        obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK message = new obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK();
        NetworkManager.ClientHandle.Send(message);
    }

}
