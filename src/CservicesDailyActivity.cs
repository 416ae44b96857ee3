/*
 * Sends daily-activity requests to the server. Each method builds one protobuf message, copies in
 * any argument and passes it to NetworkManager.ClientHandle.Send. There is no shared state, no
 * checking and no return value, so any replies must arrive through other code.
 */
using System;

using Google.Protobuf;
using Com.Message;
using com.game.data.bean;


/// <summary>
/// 与服务器交互  日常活动 模块
/// </summary>
public class CservicesDailyActivity
{

    #region  全民乔峰相关

    public static void SendEnterQzbg()
    {
        obretix_wwC_ENTER_QZBG msg = new obretix_wwC_ENTER_QZBG();
        NetworkManager.ClientHandle.Send(msg);
    }
    /// <summary>
    /// Open, start and stop each carry the fighter id string unchanged, and nothing here enforces
    /// the order in which they are called.
    /// </summary>
    public static void SendOpenQzbgBox(string fighterID_)
    {
        obretix_wwC_OPEN_QZBG_BOX msg = new obretix_wwC_OPEN_QZBG_BOX();
        msg.FighterID = fighterID_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendStartOpenQzbgBox(string fighterID_)
    {
        obretix_wwC_START_OPEN_QZBG_BOX msg = new obretix_wwC_START_OPEN_QZBG_BOX();
        msg.FighterID = fighterID_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendStopOpenQzbgBox(string fighterID_)
    {
        obretix_wwC_STOP_OPEN_QZBG_BOX msg = new obretix_wwC_STOP_OPEN_QZBG_BOX();
        msg.FighterID = fighterID_;
        NetworkManager.ClientHandle.Send(msg);
    }
    #endregion

    #region  副本线相关

    /// <summary>
    /// Sends the ENTER_JHPD message type, so the method name and the message name differ.
    /// </summary>
    public static void SendEnterSzhj()
    {
        obretix_wwC_ENTER_JHPD msg = new obretix_wwC_ENTER_JHPD();
        NetworkManager.ClientHandle.Send(msg);
    }
    #endregion

    #region  幻灵之地相关

    public static void SendEnterHldz()
    {
        obretix_wwC_ENTER_HLDZ msg = new obretix_wwC_ENTER_HLDZ();
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// The type argument is copied into the message without any range check.
    /// </summary>
    public static void SendEnterNextHldz(int type_)
    {
        obretix_wwC_ENTER_NEXT_HLDZ msg = new obretix_wwC_ENTER_NEXT_HLDZ();
        msg.Type = type_;
        NetworkManager.ClientHandle.Send(msg);
    }

    #endregion

    #region  巡逻之地相关
    public static void SendEnterXlzd()
    {
        obretix_wwC_ENTER_XLZD msg = new obretix_wwC_ENTER_XLZD();
        NetworkManager.ClientHandle.Send(msg);
    }
    #endregion


    #region  999万灵宫

    public static void SendEnterWlxz()
    {
        obretix_wwC_ENTER_WLXZ msg = new obretix_wwC_ENTER_WLXZ();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendReqWlxzData()
    {
        obretix_wwC_REQ_WLXZ_DATA msg = new obretix_wwC_REQ_WLXZ_DATA();
        NetworkManager.ClientHandle.Send(msg);
    }

    #endregion


    /// <summary>
    /// Sends the JIAOFEI_NPC_STATE message, which carries no fields.
    /// </summary>
    public static void SendReqJiaoFeiData()
    {
        obretix_wwC_JIAOFEI_NPC_STATE msg = new obretix_wwC_JIAOFEI_NPC_STATE();
        NetworkManager.ClientHandle.Send(msg);
    }
    
}
