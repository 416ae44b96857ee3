/*
 * Sends the client's instance, arena and world-boss requests, each method filling one protobuf
 * message and passing it to NetworkManager.ClientHandle.Send. SendReqInstanceData throttles itself
 * through the shared static timeGap. InstanceTransfer checks the instance table and team state,
 * then runs the private EnterInstance behind the main panel's loading step. SendEnterInstance
 * sends directly.
 */
using System;

using Google.Protobuf;
using Com.Message;
using com.game.data.bean;
using UnityEngine;


/// <summary>
/// 与服务器交互 副本 模块
/// </summary>
public class CServicesInstance
{
    /// <summary>
    /// Realtime of the last instance-data request that was sent. It starts at zero, so the first
    /// call sends only once startup is more than two seconds past.
    /// </summary>
    static float timeGap = 0;

    #region 竞技场

    public static void SendEnterZLDT(int zldtid_)
    {
        obretix_wwC_ENTER_ZLDT msg = new obretix_wwC_ENTER_ZLDT();
        msg.ZldtID = zldtid_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendEnterNextZLDT(int diamondFlag_ = 0)
    {
        obretix_wwC_ENTER_NEXT_ZLDT msg = new obretix_wwC_ENTER_NEXT_ZLDT();
        msg.DiamondFlag = diamondFlag_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendZldtBuyTime()
    {
        obretix_wwC_ZLDT_BUY_TIME msg = new obretix_wwC_ZLDT_BUY_TIME();
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendReqWorldBossData()
    {
        obretix_wwC_REQ_WORLD_BOSS_DATA msg = new obretix_wwC_REQ_WORLD_BOSS_DATA();
        NetworkManager.ClientHandle.Send(msg);
    }
    #endregion


    public static void SendReqZldtData(int type_)
    {
        obretix_wwC_REQ_ZLDT_DATA msg = new obretix_wwC_REQ_ZLDT_DATA();
        msg.Type = type_;
        NetworkManager.ClientHandle.Send(msg);
    }

    #region 地图
    /// <summary>
    /// 请求副本数据
    /// </summary>
    public static void SendReqInstanceData()
    {
        // Example: a call at 10.5 after a send at 9.0 sees a gap of 1.5, so it only refreshes the
        // copy-map panel from the data it already has.
        if (Time.realtimeSinceStartup - timeGap > 2f)
        {
            obretix_wwC_REQ_INSTANCE_DATA msg = new obretix_wwC_REQ_INSTANCE_DATA();
            NetworkManager.ClientHandle.Send(msg);
            // Set only on a real send, so calls inside the two-second window do not extend it.
            timeGap = Time.realtimeSinceStartup;
        }
        else
        {
             GUIManager.pad_CopyMap.SetCopyData();

        }
    }

    /// <summary>
    /// 进入副本
    /// </summary>
    /// <param name="instanceId_">进入副本通关的id(服务器id),而非新手，单机，多人等几种副本</param>
    /// <param name="npcId"></param>
    public static void SendEnterInstance(int instanceId_, int npcId = 0)
    {
        bool isNoAlert_ = true;
        if (isNoAlert_)
        {
            // Sends at once, without the table, team and loading steps of InstanceTransfer.
            EnterInstance(instanceId_, npcId);
        }
        else
        {

            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("textmsg", "text11"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }
    }

    /// <summary>
    /// 类似 SendEnterInstance 传送
    /// </summary>
    public static void InstanceTransfer(int instanceId_, int npcId = 0, System.Action callBack = null)
    {
        bool isSendOk = true;
        T_base_instance t_base_instance;      
        // Ids missing from the table skip the team checks and are sent as normal.
        if (LoadConfigManager.InstanceContainer.dict.TryGetValue(instanceId_.ToString(), out t_base_instance))
        {
            // Types above 20 need the caller to lead a team with at least two members, and then
            // isEnterMap decides.
            if (t_base_instance.TYPE > 20)
            {
                if (PadDataManager._teamData.IsLeader)
                {
                    if (!PadDataManager._teamData.hasTwoMate)
                    {
                        isSendOk = false;
                        UIToolTipManager.Instance.ShowPopTipMessage("需要至少2人组队", PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
                        // Returns so that the generic tip at the end is not shown as well.
                        return;
                    }
                    isSendOk = PadDataManager._teamData.isEnterMap();
                }
                else
                {
                    isSendOk = false;
                    UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("textmsg", "text12"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
                    return;
                }
            }
            
        }
        if (isSendOk)
        {
            // The send and the callback run only when the main panel invokes this delegate, not at
            // once.
            GUIManager.MainGUIPanel.InitLoadObj(()=> {
                       EnterInstance(instanceId_, npcId);
                       if (callBack != null)
                       {
                           callBack();
                       }
            });
        }
        else
        {
            // Reached only when isEnterMap returned false.
            UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("textmsg", "text11"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0);
        }
    }


    /// <summary>
    /// Shared final step of SendEnterInstance and InstanceTransfer; npcId stays zero when no NPC is
    /// given.
    /// </summary>
    static void EnterInstance(int instanceId_, int npcId = 0)
    {
        obretix_wwC_ENTER_INSTANCE msg = new obretix_wwC_ENTER_INSTANCE();
        msg.InstanceID = instanceId_;
        msg.NpcID = npcId;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendBuyInsTimes(int type_)
    {
        obretix_wwC_BUY_INS_TIMES msg = new obretix_wwC_BUY_INS_TIMES();
        msg.Type = type_;
        NetworkManager.ClientHandle.Send(msg);
    }

    public static void SendInstanceSweep(int instanceId_, int times_)
    {
        obretix_wwC_INSTANCE_SWEEP msg = new obretix_wwC_INSTANCE_SWEEP();
        msg.InstanceID = instanceId_;
        msg.Times = times_;
        NetworkManager.ClientHandle.Send(msg);
    }

    /// <summary>
    /// 召唤怪物
    /// </summary>
    /// <param name="instanceID">副本ID</param>
    /// <param name="scenemonID">怪物表中对应的monsterID</param>
    /// <param name="x">位置</param>
    /// <param name="y">位置</param>
    public static void SendInstanceSpawnMonster(int instanceID, int scenemonID, float x, float y)
    {
        obretix_wwC_INSTANCE_CALLMONSTER msg = new obretix_wwC_INSTANCE_CALLMONSTER();
        msg.InstanceID = instanceID;
        msg.ScenemonsterID = scenemonID;
        // Scaled by Astar.Scale and truncated toward zero; if the scale were 100, x = 1.237 would
        // give 123.
        msg.X = (int)(x * Astar.Scale);
        msg.Y = (int)(y * Astar.Scale);
        NetworkManager.ClientHandle.Send(msg);
    }
    #endregion

}
