/*
 * Sends star-equipment (starprecious) and star-spirit (XING_LING) requests to the server, one
 * static method per action. Each method fills a new protobuf message from its arguments and passes
 * it straight to NetworkManager.ClientHandle.Send, with no validation, no shared state and no
 * reply handling. Most requests carry a player-owned id chosen by the caller
 * (PlayerStarpreciousID, XinglingId or PlayerXingLingID), plus a slot or backpack id where the
 * action needs one. The two methods that take a list copy every element into a repeated field and
 * keep the order.
 */
using Com.Message;
using System.Collections.Generic;
using UnityEngine;
using System.Collections.Generic;
using Google.Protobuf;
using Google.Protobuf.Collections;

public class CServicesStarEquip
{
    
    
    public static void SendShowStarEquipInfo()
    {
        var sendMassage = new obretix_wwC_SHOW_STAR_PRECIOUS_INFO();

        NetworkManager.ClientHandle.Send(sendMassage);

    }

    //激活星器
    public static void SendActiveStarEquip(int starequipID)
    {
        var sendMassage = new obretix_wwC_ACTIVE_STAR_PRECIOUS();

        // Fills StarpreciousID, not the PlayerStarpreciousID field that the other star-equipment
        // senders use.
        sendMassage.StarpreciousID = starequipID;

        NetworkManager.ClientHandle.Send(sendMassage);
    
    }

    // 镶嵌潜能器
    public static void SendInlayStarEquip(int playerstarequipID, int spPos, int playerbackbagid)
    {
        var sendMassage = new obretix_wwC_INLAY_STAR_PRECIOUS();

        sendMassage.PlayerStarpreciousID = playerstarequipID;
        // SendInlayStarEquipClear sends its spPos in a field named Pos, not SpPos.
        sendMassage.SpPos                = spPos;
        sendMassage.PalyerBackBagID = playerbackbagid;
        NetworkManager.ClientHandle.Send(sendMassage);
    }


    //清楚镶嵌
    public static void SendInlayStarEquipClear(int playerstarequipID, int spPos)
    {
        var sendMassage = new obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR();

        sendMassage.PlayerStarpreciousID = playerstarequipID;
        sendMassage.Pos                  = spPos;
        NetworkManager.ClientHandle.Send(sendMassage);
    }

    //潜能器升级
    public static void SendUpLevelStarEquip(int playerstarequipID, int playerbagpackid)
    {
        var sendMassage = new obretix_wwC_UPLV_STAR_PRECIOUS();

        sendMassage.PlayerStarpreciousID = playerstarequipID;
        sendMassage.PalyerBackBagID = playerbagpackid;
        NetworkManager.ClientHandle.Send(sendMassage);
    }

    //潜能器进阶
    public static void SendUpStepStarEquip(int playerstarequipID)
    {
        var sendMassage = new obretix_wwC_UPSTEP_STAR_PRECIOUS();

        sendMassage.PlayerStarpreciousID = playerstarequipID;

        NetworkManager.ClientHandle.Send(sendMassage);
    }

    //装备潜能器
    public static void SendDressStarEquip(int playerstarequipID)
    {
        var sendMassage = new obretix_wwC_DRESS_STAR_PRECIOUS();

        sendMassage.PlayerStarpreciousID = playerstarequipID;

        NetworkManager.ClientHandle.Send(sendMassage);
    }

    //放下
    public static void SendOffDressStarEquip(int playerstarequipID)
    {
        var sendMassage = new obretix_wwC_PUT_DOWN_STAR_PRECIOUS();

        sendMassage.PlayerStarpreciousID = playerstarequipID;

        NetworkManager.ClientHandle.Send(sendMassage);
    }

    //潜能器合成
    public static void SendComposeStarEquipItem(int playerstarequipID, int composeID, int pos, List<int> itemlist)
    {
        var sendMassage = new obretix_wwC_STARPRECIOUS_COMPOSE();

        sendMassage.PlayerStarpreciousID = playerstarequipID;
        sendMassage.ComposeID            = composeID;
        sendMassage.Pos                  = pos;

        // ItemList is emptied before copying, so the repeated field holds exactly the caller's
        // items in the same order, duplicates included; for example, itemlist [5, 5, 9] goes out
        // as [5, 5, 9], and an empty list sends an empty ItemList.
        sendMassage.ItemList.Clear();

        // A null itemlist throws NullReferenceException on Count, and nothing is sent.
        for (int i = 0; i < itemlist.Count; i++)
        {
            sendMassage.ItemList.Add(itemlist[i]);
        }

        NetworkManager.ClientHandle.Send(sendMassage);
    }

    //潜能器技能升级
    public static void SendStarEquipUpgradeSkill(int playerstarequipID, int skilid)
    {
        var sendMassage = new obretix_wwC_STARPRECIOUS_SKILL_UPGRADE();

        sendMassage.PlayerStarpreciousID = playerstarequipID;
        sendMassage.SkillID              = skilid;

        NetworkManager.ClientHandle.Send(sendMassage);
    }

    //获取星灵界面相关信息
    public static void SendGetStarSpirit()
    {
        var msg = new obretix_wwC_GET_XING_LING();

        NetworkManager.ClientHandle.Send(msg);
    }

    //更改星灵的状态功能
    public static void SendChangeStarSpirit(int changeType)
    {
        var msg = new obretix_wwC_CHANGE_XING_LING();

        // changeType is sent unchecked; this method does not decide which values the server
        // accepts.
        msg.Type = changeType;

        NetworkManager.ClientHandle.Send(msg);
    }

    //请求升级星灵
    public static void SendUpLevelStarSpirit(int playerStarSpiritId, List<int> list)
    {
        var msg = new obretix_wwC_UPLV_XING_LING();

        msg.XinglingId = playerStarSpiritId;
        // Uses the same copy pattern as SendComposeStarEquipItem, so XlList ends up equal to list,
        // element by element.
        msg.XlList.Clear();

        for (int i = 0; i < list.Count; i++)
        {
            msg.XlList.Add(list[i]);
        }
        
        NetworkManager.ClientHandle.Send(msg);
    }

    //请求抽取星灵
    public static void SendDrawStarSpirit(int drawType)
    {
        var msg = new obretix_wwC_DRAW_XING_LING();

        // drawType goes through unchanged, with no range check on the client side.
        msg.DrawType = drawType;

        NetworkManager.ClientHandle.Send(msg);
    }

    //请求镶嵌星灵
    public static void SendInlayStarSpirit(int playerStarSpiritId, int pos)
    {
        var msg = new obretix_wwC_INLAY_XING_LING();

        msg.PlayerXingLingID = playerStarSpiritId;
        msg.Pos              = pos;

        NetworkManager.ClientHandle.Send(msg);
    }

    //请求取消镶嵌星灵
    public static void SendOffInlayStarSpirit(int playerStarSpiritId)
    {
        var msg = new obretix_wwC_PUT_DOWN_XING_LING();

        // Only the player's star-spirit id is sent; unlike SendInlayStarSpirit, no position is
        // given for the removal.
        msg.PlayerXingLingID = playerStarSpiritId;

 

        NetworkManager.ClientHandle.Send(msg);
    }
}
