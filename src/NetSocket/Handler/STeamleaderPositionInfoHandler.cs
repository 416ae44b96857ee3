/*
 * Keeps a following member with the team leader. When follow is on and the leader is on another
 * map, it stops movement and requests a map transfer, unless either map has TYPE 2 or 3. On the
 * same map it moves toward the leader's scaled position.
 */
using UnityEngine;
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class STeamleaderPositionInfoHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_TEAMLEADER_POSITION_INFO _msg;
        public STeamleaderPositionInfoHandler() { }

        AIActMoveTo moveAct;
        /// <summary>
        /// Reused between calls to hold the scaled target before it is passed to MoveToPt.
        /// </summary>
        Vector2 movePos = new Vector2(0, 0);

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream cis = new CodedInputStream(data);
            _msg = new obretix_wwS_TEAMLEADER_POSITION_INFO();
            _msg.MergeFrom(cis);
        }

        public string getMessageString()
        {
            if (_msg == null)
            {
                return string.Empty;
            }
            return _msg.ToString();
        }

        public void action()
        {
            if (PadDataManager._teamData.isFollowState)
            {
                if (_msg.MapID != MapManager.Instance.currentId)
                {
                    // Both the leader's map and the current map are looked up in MapContainer, so
                    // both ids must be keys there; a TYPE of 2 or 3 on either map blocks the
                    // transfer.
                    if (LoadConfigManager.MapContainer.dict[_msg.MapID].TYPE != 2 && LoadConfigManager.MapContainer.dict[MapManager.Instance.currentId].TYPE != 2
                        && LoadConfigManager.MapContainer.dict[_msg.MapID].TYPE != 3 && LoadConfigManager.MapContainer.dict[MapManager.Instance.currentId].TYPE != 3)
                    {
                        PlayController.Instance.components.locomotor.StopWithoutDone();
                        CServicesMap.SendMapTransfer(_msg.MapID, 1);
                    }
                }
                else
                {
                        // Each coordinate is divided by Astar.Scale before the move; with a scale
                        // of 2, PosX 400 becomes 200.
                        movePos.x = _msg.PosX / Astar.Scale;
                        movePos.y = _msg.PosY / Astar.Scale;
                        PlayController.Instance.components.aiMgr.MoveToPt(movePos.x, movePos.y);
                    
                }
            }
        }
    }
}
