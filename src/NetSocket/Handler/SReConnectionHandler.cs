/*
 * Completes a reconnect. It always clears ClientHandle.IsReConencting. When SystemManager and
 * PlayerManager both exist, it resets system state and requests surrounding data. Only while
 * IsStartOne is true does it also rebuild skill data and settings, re-enter the current map,
 * reload tasks and game data, then clear IsStartOne and check the tutorial.
 */
using NetSocket;
using NetSocket.Handler;
using Google.Protobuf;
using Com.Message;
using UnityEngine;

namespace NetSocket.Handler
{
    public class SReConnectionHandler : IMessageHandler
    {
        int _msg_id;
        obretix_wwS_USER_RECONNECTION _msg;

        public SReConnectionHandler()
        {

        }

        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;

            CodedInputStream nStream = new CodedInputStream(data);

            this._msg = new obretix_wwS_USER_RECONNECTION();
            this._msg.MergeFrom(nStream);
        }

        public string getMessageString()
        {
            if (_msg == null)
                return string.Empty;
            return _msg.ToString();
        }

        public void action()
        {
            // Cleared before the null checks, so the reconnect state ends even if the managers are
            // missing.
            NetworkManager.ClientHandle.IsReConencting = false;
            if (SystemManager.instance != null && PlayerManager.Instance != null)
            {
                SystemManager.instance.SetDefault();
                CServicesMap.SendReqAroundData();
                if (SystemManager.instance.IsStartOne)
                {
                    PlayerManager.Instance.InitSkillBase();
                    CServicesSkill.SendGetSkillData();
                    CServicesSkill.SendGetSkillPosData();
                    PadDataManager._systemSetData.InitSystemSet(true, true);
                    // The map is re-entered only when IsEnterGuildMap is false, MapManager exists
                    // and currentId is not 0. Otherwise no enter request is sent.
                    if (!SystemManager.instance.IsEnterGuildMap)
                    {
                        if (MapManager.Instance != null)
                        {
                            if (MapManager.Instance.currentId != 0)
                            {
                                CServicesMap.SendEnterMap(MapManager.Instance.currentId);
                            }
                        }
                    }
                    CServicesTask.SendGetPlayerTaskList();
                    SystemManager.instance.InitGameData();
                    // Once this is false, later reconnects run only SetDefault and
                    // SendReqAroundData.
                    SystemManager.instance.IsStartOne = false;
                    GUIManager.TutorialPad.CheckTutorial(true, false);
                }
                
            }
        }
    }
}
