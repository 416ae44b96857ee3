/*
 * Applies the server's enter-map reply. action records the instance ID, clears dropped items and
 * sets the in-level flag. ExitBattleHandler may then divert to a follow-up enter request. Only
 * when it does not divert does action place the character, reload the map if needed, move the live
 * model, and refresh guide, line, team and skill data. The ExitBattleType it checks is filled in
 * by SUserRequestDataNew.
 */
using System;
using Com.Message;
using Google.Protobuf;
using UnityEngine;
using System.Linq;

namespace NetSocket.Handler
{
    public class SEnterMap : IMessageHandler
    {
        /// <summary>
        /// Entering any of these map IDs calls OnEnterExperienceCopy on the copy guide panel.
        /// </summary>
        public int[] ExperienceCopyMapId = { 8, 9, 10, 11, 12, 13 };

        private int _msg_id;
        private obretix_wwS_ENTER_MAP _msg;

        public SEnterMap()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream codedInputStream = new CodedInputStream(data);
            this._msg = new obretix_wwS_ENTER_MAP();
            this._msg.MergeFrom(codedInputStream);
        }

        public string getMessageString()
        {
            if (this._msg == null)
            {
                return string.Empty;
            }
            return this._msg.ToString();
        }

        public void action()
        {
            GameDataManager.copymapData.CurrentInstanceID = _msg.InstanceID;
            
            // These three map IDs turn on the leave button and hide the tip panel, and the rest of
            // the method still runs for them.
            if (_msg.MapID == 4026 || _msg.MapID == 4027 || _msg.MapID == 4028)
            {
                GUIManager.MainGUIPanel.LeaveWorldBossMapBtn.SetActive(true);
                UIToolTipManager.Instance.ShowTipPanel(false);
            }
            DropItemManager.Instance.RemoveAllItem();
            // Battle type 1 clears InLevel and any other value sets it. This happens even when
            // ExitBattleHandler diverts below.
            GameDataManager.levelData.InLevel = _msg.BattleType != 1;
            if (!ExitBattleHandler(_msg.BattleType))
            {
                // The server's PosY becomes the Z of the vector given to GetGamePos, with Y set to
                // 0, before the terrain raycast.
                UnityEngine.Vector3 pos = TerrainWorldManager.RaycastPos(APP.GetGamePos(new Vector3(_msg.PosX, 0, _msg.PosY)));
                PlayerManager.characterInfo.pos = pos;
                PlayerManager.characterInfo.PlayerBattleType = (BattleType)_msg.BattleType;
                // The map is reloaded when its ID differs from the current one, when no map is
                // current (0), or when either flag forces it. For example, MapID 4026 with
                // currentId 4026 and both flags false skips the reload. IsStart_Two is cleared
                // inside, so it forces only one reload.
                if ((!((long)((ulong)((uint)_msg.MapID )) == MapManager.Instance.currentId) || MapManager.Instance.currentId == 0) || GameDataManager.levelData.IsJctNext || SystemManager.instance.IsStart_Two)
                {
                    SystemManager.instance.IsStart_Two = false;
                    MapManager.Instance.processMapChange(_msg.MapID);
                }

                if (PlayController.Instance.MainObject != null) //处理角色切换在入口切换地图时，位置设置不及时的问题。
                {
                    PlayerManager.characterInfo.pos = pos;
                    // When mounted, the mount's transform is moved instead of the character
                    // object.
                    if (PlayController.Instance.readyState == eReadyState.Mount)
                    {
                        PlayController.Instance.components.mount.mountInst.CacheTrans.position = pos;
                    }
                    else
                    {
                        PlayController.Instance.MainObject.transform.position = pos;
                    }

                }

                if (ExperienceCopyMapId.Contains(_msg.MapID))
                {
                    GUIManager.CopyGuidePanel.OnEnterExperienceCopy();
                }

                if (GUIManager.MapPanel != null)
                {
                    GUIManager.MapPanel.SetLine((uint)_msg.Line);
                }

                // Team data is requested only when the authority check returns the string "-1".
                if (SystemManager.instance.IsMenuAuthorityOpened((uint)MenuIdEum.TEAM) == "-1")
                {
                    CServicesTeam.SendReqTeamData();
                }

                CServicesSkill.SendGetSkillPosData();

            }
        }

        /// <summary>
        /// 退出战斗跳转副本处理
        /// </summary>
        private bool ExitBattleHandler(int battleType)
        {
            // Only a start-one state with battle type 1 can divert. Exit types 3 to 7 each send
            // one enter request and return true, which skips the rest of action. Any other type
            // falls through to false.
            if (SystemManager.instance.IsStartOne && battleType == 1)
            {
                switch (PlayerManager.characterInfo.ExitBattleType)
                {
                    case 3:
                        CServicesInstance.SendEnterZLDT(0);
                        return true;
                    case 4:
                        CServicesJct.SendEnterJct();
                        return true;
                    case 7:
                        CservicesDailyActivity.SendEnterHldz();
                        return true;
                    case 6:
                        CservicesDailyActivity.SendEnterSzhj();
                        return true;
                    case 5:
                        CservicesDailyActivity.SendEnterQzbg();
                        return true;
                }
            }
            return false;
        }
    }
}
