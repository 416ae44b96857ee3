/*
 * Reacts to a server map-transfer notice: action first leaves the current map and shows the tip
 * panel, then branches on the message type to decide whether to ask the server for the surrounding
 * data again. buildMessage keeps the message id, decodes _msg, and must precede action.
 */
using Com.Message;
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SMapTransferHandler : IMessageHandler
    {
        /// <summary>
        /// Message id stored by buildMessage.
        /// </summary>
        private int _msg_id;
        obretix_wwS_MAP_TRANSFER _msg;

        public SMapTransferHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            CodedInputStream inputStream = new CodedInputStream(data);

            _msg = new obretix_wwS_MAP_TRANSFER();
            _msg.MergeFrom(inputStream);
       }

        public string getMessageString()
        {
            if (_msg == null) return string.Empty;
            else return _msg.ToString();
        }

        public void action()
        {
            GUIManager.MainGUIPanel.OnLeaveCurMap();
            UIToolTipManager.Instance.ShowTipPanel(true);
            switch(_msg.Type)
            {
                // Birth and next-map notices request surrounding data only when the boss data
                // reports the same map; the three types after this one change nothing beyond the
                // leave and tip-panel steps above, as do unlisted types.
                case (int)MONSTER_POS_TYPE.TYPE_BORN: //怪物出生
                    {
                        if (PadDataManager._bossData.IsSameMap)
                        {
                            CServicesMap.SendReqAroundData();
                        }
                    }
                    break;
                case (int)MONSTER_POS_TYPE.TYPE_NORMAL: //怪物开始寻路
                    break;
                case (int)MONSTER_POS_TYPE.TYPE_AREA://怪物靠近
                    break;
                case (int)MONSTER_POS_TYPE.TYPE_ALERT: //怪物警戒
                    break;
                // A player transfer requests the surrounding data with no map check.
                case (int)MONSTER_POS_TYPE.TYPE_PLAYER://玩家传送
                    {
                        CServicesMap.SendReqAroundData();
                    }
                    break;
                case (int)MONSTER_POS_TYPE.TYPE_NEXT_MAP://传送到下一个地图
                    {
                        if (PadDataManager._bossData.IsSameMap)
                        {
                            CServicesMap.SendReqAroundData();
                        }
                        // The scene monster config is keyed by the object id as a string, so an
                        // ObjID of 12 looks up the key "12".
                        var data = LoadConfigManager.SceneMonsterContainer.dict[_msg.ObjID.ToString()];
                        // For these three scene ids the leave button is shown and the tip panel
                        // opened at the start of action is hidden again; other scenes keep the
                        // panel shown.
                        if (data.SCENE_ID == 4026 || data.SCENE_ID == 4027 || data.SCENE_ID == 4028)
                        {
                            GUIManager.MainGUIPanel.LeaveWorldBossMapBtn.SetActive(true);
                            UIToolTipManager.Instance.ShowTipPanel(false);
                        }
                    }
                    break;
                default:
                    break;
            }
            
        }
    }
}
