/*
 * Sends the map and movement requests: entering, quitting and changing maps or lines, path and
 * position sync for the player and a partner, safe-area and PK-mode changes, jumps, transfers and
 * monster repositioning. Most methods fill one message and send it at once. Path and position sync
 * read the fighter ID or map from PlayerManager and MapManager. A position sync by a team leader
 * is followed by a leader-info request. A transfer updates a same-map flag, then waits for the
 * main panel's load step before sending.
 */
using Google.Protobuf;
using Com.Message;
using UnityEngine;
using System.Collections.Generic;
using System;

public class CServicesMap
{
    /// <summary>
    /// 进入地图
    /// </summary>
    /// <param name="mapId_"> 地图ID </param>
    public static void SendEnterMap(int mapId_)
    {
        obretix_wwC_ENTER_MAP body = new obretix_wwC_ENTER_MAP();
        body.MapID = mapId_;

        NetworkManager.ClientHandle.Send(body);
    }

    /// <summary>
    /// 路径发送到服务器
    /// </summary>
    /// <param name="targetPos_">目标点</param>
    public static void SendSynPath(Vector3 targetPos_)
    {
        obretix_wwC_SYN_PATH body = new obretix_wwC_SYN_PATH();
        body.FighterID = PlayerManager.characterInfo.fighterId;
        // World x and z are multiplied by Astar.Scale and truncated toward zero by the int cast;
        // the Vector3 y is ignored. With a scale of 10, x = 3.57 becomes 35 and x = -3.57 becomes
        // -35.
        body.Path.Add((Int32)(targetPos_.x * Astar.Scale));
        body.Path.Add((Int32)(targetPos_.z * Astar.Scale));

        NetworkManager.ClientHandle.Send(body);
    }

    /// <summary>
    /// 路径同步
    /// </summary>
    /// <param name="listMg_">路径点列表</param>
    public static void SendSynPath(List<MapGrid> listMg_)
    {
        obretix_wwC_SYN_PATH body = new obretix_wwC_SYN_PATH();
        body.FighterID = PlayerManager.characterInfo.fighterId;

        // Each grid adds its X and then its Y, so the path is a flat list of pairs: grids (2,5)
        // and (3,5) become 2,5,3,5. An empty list sends only the fighter ID.
        foreach (var item in listMg_)
        {
            body.Path.Add(item.X);
            body.Path.Add(item.Y);
        }

        NetworkManager.ClientHandle.Send(body);
    }

    /// <summary>
    /// 玩家进入地图获取="附近玩家数据"
    /// </summary>
    public static void SendReqAroundData()
    {
        obretix_wwC_REQ_AROUND_DATA body = new obretix_wwC_REQ_AROUND_DATA();
        NetworkManager.ClientHandle.Send(body);
    }

    /// <summary>
    /// 位置同步
    /// </summary>
    public static void SendSynPos(int angle_, int posx_, int posy_, int isChuan = 0)
    {
        obretix_wwC_SYN_POS body = new obretix_wwC_SYN_POS();

        string fighterId = PlayerManager.characterInfo.fighterId;

        body.Direction = angle_;
        body.IsChuanGong = isChuan;
        body.PosX = posx_;
        body.PosY = posy_;
        // The map ID is not a parameter; it reports whatever map MapManager currently holds.
        body.MapID = MapManager.Instance.currentId;
        NetworkManager.ClientHandle.Send(body);

        // The leader-info request is sent after the position message, and only while the team data
        // marks this player as leader.
        if (PadDataManager._teamData.IsLeader)
        {
            CServicesTeam.SendLeaaderInfo();
        }
    }

    /// <summary>
    /// 宠物位置同步
    /// </summary>

    public static void SendPartnerSynPath(string fightID, int posx_, int posy_)
    {
        obretix_wwC_SYN_PARTNER_PATH body = new obretix_wwC_SYN_PARTNER_PATH();
        body.FighterID = fightID;
        body.Path.Add(posx_);
        body.Path.Add(posy_);
        NetworkManager.ClientHandle.Send(body);
    }

    /// <summary>
    /// 切换线路
    /// </summary>
    /// <param name="line_">线路 </param>
    public static void SendChangeLine(int line_)
    {
        obretix_wwC_CHANGE_LINE body = new obretix_wwC_CHANGE_LINE();
        body.Line = line_;

        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendChangeMap(int mapId_, int type_) 
    {
        obretix_wwC_CHANGE_MAP body = new obretix_wwC_CHANGE_MAP();
        body.MapID = mapId_;
        body.Type = type_;

        NetworkManager.ClientHandle.Send(body);
    }



    /// <summary>
    /// 进入安全区
    /// </summary>
    public static void SendEnterSafeArea()
    {
        obretix_wwC_ENTER_SAFE_AREA body = new obretix_wwC_ENTER_SAFE_AREA();

        NetworkManager.ClientHandle.Send(body);
    }

    /// <summary>
    /// 离开安全区
    /// </summary>
    public static void SendLeaveSafeArea()
    {
        obretix_wwC_LEAVE_SAFE_AREA body = new obretix_wwC_LEAVE_SAFE_AREA();

        NetworkManager.ClientHandle.Send(body);
    }
    /// <summary>
    /// 修改PK模式
    /// </summary>
    public static void SendChangePkMode(int pkMode_)
    {
        obretix_wwC_CHANGE_PK_MODE body = new obretix_wwC_CHANGE_PK_MODE();
        body.PkMode = pkMode_;

        NetworkManager.ClientHandle.Send(body);
    }

    /// <summary>
    /// 传送
    /// </summary>
    /// <param name="objId_">NPCId, MapID</param>
    /// <param name="type_">0-npc; 1-地图  3 -传送点</param>
    public static void SendMapTransfer(int objId_, int type_, Action callBack = null)
    {
        // Types 7 and 0 look up the target's scene or map in config and record whether it matches
        // the player's current map_id. Type 7 keys by the ID as a string, and type 0 by the int.
        // For any other type, IsSameMap keeps its previous value.
        if (type_ == 7)
        {
            PadDataManager._bossData.IsSameMap = LoadConfigManager.SceneMonsterContainer.dict[objId_.ToString()].SCENE_ID == PlayerManager.characterInfo.map_id;
        }
        if (type_ == 0)
        {
            PadDataManager._bossData.IsSameMap = LoadConfigManager.NpcContainer.dict[objId_].MAP_ID == PlayerManager.characterInfo.map_id;
        }
        TransferAfterLoad(objId_, type_, callBack);
    }

    private static void TransferAfterLoad(int objId_, int type_, System.Action callBack = null)
    {
        // Transfer and the optional callback run only when InitLoadObj invokes this lambda, so the
        // request waits on the panel's load step. The callback runs after the request has been
        // passed to Send.
        GUIManager.MainGUIPanel.InitLoadObj(() =>
        {
            Transfer(objId_, type_);
            if (callBack != null) callBack();
        });
    }

    /// <summary>
    /// This method is public and skips both the load step and the same-map update, so calling it
    /// directly sends the transfer at once.
    /// </summary>
    public static void Transfer(int objId_, int type_)
    {
        obretix_wwC_MAP_TRANSFER body = new obretix_wwC_MAP_TRANSFER();
        body.ObjID = objId_;
        body.Type = type_;

        NetworkManager.ClientHandle.Send(body);
    }

    /// <summary>
    /// 退出地图
    /// </summary>
    public static void SendQuitMap()
    {
        obretix_wwC_QUIT_MAP body = new obretix_wwC_QUIT_MAP();
        NetworkManager.ClientHandle.Send(body);
    }

    public static void SendJump(int jumpID_)
    {
        obretix_wwC_JUMP body = new obretix_wwC_JUMP();
        body.JumpID = jumpID_;

        NetworkManager.ClientHandle.Send(body);
    }

    /// <summary>
    /// 请求修改怪物坐标
    /// </summary>
    public static void SendSetMonsterPosition(string monfighterID, int x, int y)
    {
        var body = new obretix_wwC_SET_MONSTER_POSITION();
        body.MonsterFighterID = monfighterID;
        body.PosX = x;
        body.PosY = y;

        NetworkManager.ClientHandle.Send(body);
    }
}
