/*
 * Builds one client-to-server request per skill action and sends it at once through
 * NetworkManager.ClientHandle.Send. Each static method creates a fresh protobuf message, copies
 * its arguments into fields without checking them, and returns without waiting for or reading a
 * reply, so any result has to come back through whatever handles incoming messages. The class
 * keeps no state, and nothing here enforces an order between calls.
 */
using Com.Message;



using UnityEngine;


using Google.Protobuf;
using Google.Protobuf.Collections;

public class CServicesSkill
{


    // 放上技能激活状态
    public static void SendPutOnStatusSkillActivation ( int TargetID , int Type)
    {
        // Only TargetID and Type are set; every other field of the new message keeps its protobuf
        // default.
        var msg = new obretix_wwC_PUT_ON_FZ_SKILL();

        msg.TargetID = TargetID;
        msg.Type = Type ;

        NetworkManager.ClientHandle.Send(msg);
    }

    // 放上技能位置
    public static void SendPutOnSkillPos ( obretix_wwSkillPosMsg spm_ )
    {
        // Copies just Pos, TargetID and Type from spm_; a null spm_ throws NullReferenceException
        // here, before anything is sent.
        var msg = new obretix_wwC_PUT_ON_SKILL_POS();

        msg.Pos = spm_.Pos;
        msg.TargetID = spm_.TargetID ;
        msg.Type = spm_.Type ;

        NetworkManager.ClientHandle.Send(msg);
    }


    /// <summary>
    /// Same request as the overload above, built from plain values when no obretix_wwSkillPosMsg is at
    /// hand.
    /// </summary>
    public static void SendPutOnSkillPos ( int pos_, int targetID_ , int type_ )
    {
        var msg = new obretix_wwC_PUT_ON_SKILL_POS();

        msg.Pos = pos_;
        msg.TargetID = targetID_;
        msg.Type = type_ ;

        NetworkManager.ClientHandle.Send(msg);
    }

    // 请求技能数据
    public static void SendGetSkillData ()
    {
        // The message carries no fields, so the message type alone identifies the request.
        var msg = new obretix_wwC_GET_SKILL_DATA();

        NetworkManager.ClientHandle.Send(msg);
    }

    // 请求一个对象技能位置数据
    public static void SendGetSkillPosData ()
    {
        var msg = new obretix_wwC_GET_SKILL_POS_DATA();

        NetworkManager.ClientHandle.Send(msg);
    }

    // 补充技能升级
    public static void SendSkillQiUpgrade ( int id_ )
    {
        // The three upgrade senders differ only in message type, so an id passed to the wrong one
        // is sent under the other skill category.
        var msg = new obretix_wwC_BD_SKILL_UPGRADE();

        msg.SkillID = id_;

        NetworkManager.ClientHandle.Send(msg);
    }

    // 增益技能升级
    public static void SendSkillAttUpgrade ( int id_ )
    {
        var msg = new obretix_wwC_ZD_SKILL_UPGRADE();

        msg.SkillID = id_;

        NetworkManager.ClientHandle.Send(msg);
    }

    // 辅助技能升级
    public static void SendSkillAssUpgrade ( int id_ )
    {
        var msg = new obretix_wwC_FZ_SKILL_UPGRADE();

        msg.SkillID = id_;

        NetworkManager.ClientHandle.Send(msg);
    }

    // 请求技能重置
    public static void SendBDSkillReset ()
    {
        var msg = new obretix_wwC_BD_SKILL_RESET();

        NetworkManager.ClientHandle.Send(msg);
    }

    // 请求下放技能
    public static void SendDownSkillPos ( int pos_ )
    {
        var msg = new obretix_wwC_DOWN_SKILL_POS();

        msg.Pos = pos_;

        NetworkManager.ClientHandle.Send(msg);
    }

    // 请求推荐加点
    public static void SendRecommendPoint ()
    {
        var msg = new obretix_wwC_RECOMMEND_POINT();

        NetworkManager.ClientHandle.Send(msg);
    }

    // 请求保存推荐点
    public static void SendSaveRecommendPoint ()
    {
        var msg = new obretix_wwC_SAVE_RECOMMEND_POINT();

        NetworkManager.ClientHandle.Send(msg);
    }

}
