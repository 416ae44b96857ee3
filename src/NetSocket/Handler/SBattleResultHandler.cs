/*
 * Handles the battle-result message. buildMessage decodes the bytes into _msg, and action then
 * branches on the player's stored battle type, not on a field of the message. Camp battles notify
 * the camp-fight data, and BATTLE_TYPE_JCT hands the whole message to the copy end panel. Single
 * and multi instance battles choose between a timed exit, a win or fail panel, or an immediate
 * quit-map request, based on whether ResultMsg is present and on the instance's configured TYPE.
 * Every other battle type sends the quit request unless the current map is a cut-scene map. action
 * reads _msg, so buildMessage must run first.
 */
using Mogo.Util;
using System;
using com.game.data.bean;

namespace NetSocket.Handler
{
    public class SBattleResultHandler : IMessageHandler
    {
        //服务器为我们定义的消息号
        private int _msg_id;
        //服务器发过来的消息，将被序列化为此类
        private Com.Message.obretix_wwS_BATTLE_RESULT _msg;

        private static Action acl;
        private static Action acm;

        //封装为构造函数
        public SBattleResultHandler()
        {

        }

        //消息内容的反序列化，因为这个消息内容由客户端定义，所以长度未知，需要进行转化
        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            //通过客户端定义的那个构造函数完成消息的反序列化
            Google.Protobuf.CodedInputStream input = new Google.Protobuf.CodedInputStream(data);
            // A new message object is made on each call, so no field from an earlier packet
            // survives; MergeFrom fills it from the whole byte array.
            _msg = new Com.Message.obretix_wwS_BATTLE_RESULT();
            _msg.MergeFrom(input);
        }

        //非必须，主要用于日志打印
        public string getMessageString()
        {
            if (_msg == null)
            {
                return string.Empty;
            }
            return _msg.ToString();
        }

        //从服务端收到消息应做的事情
        public void action()
        {
            // The branch comes from the client's current battle type, so the same message is
            // handled differently depending on what the player is in when it arrives.
            switch (PlayerManager.characterInfo.PlayerBattleType)
            {
                case BattleType.BATTLE_TYPE_CAMP:
                    PadDataManager._campfightData.OnCampWarOver();
                    break;
                case BattleType.BATTLE_TYPE_JCT:
                    GUIManager.CopyEndPanel.ShowJctResult(this._msg);
                    break;
                case (BattleType.BATTLE_TYPE_SINGLE_INS):
                case (BattleType.BATTLE_TYPE_MUILT_INS):

                    // When ResultMsg is present, the outcome is shown; when it is absent, the code
                    // only decides whether and when to leave the map.
                    if (_msg.ResultMsg != null)
                    {
                        // With an instance ID of 0, this branch does nothing at all: no panel is
                        // shown and no quit request is sent.
                        if (GameDataManager.copymapData.CurrentInstanceID != 0)
                        {
                            T_base_instance _base_instance_this = null;
                            // An instance whose config TYPE is 9 skips the result panels. A tip is
                            // shown at once, and after an 8000 ms timer the quit request is sent
                            // and the tip is hidden. The return keeps the win or fail panel from
                            // also appearing.
                            if (LoadConfigManager.InstanceContainer.dict.TryGetValue(GameDataManager.copymapData.CurrentInstanceID.ToString(), out _base_instance_this) && _base_instance_this.TYPE == 9)
                            {
                                GUIManager.CopyGuidePanel.ShowTips(true, 142, 26, 8);
                                FrameTimerHeap.AddTimer(8000, 0, delegate
                                {
                                    CServicesMap.SendQuitMap();
                                    GUIManager.CopyGuidePanel.ShowTips(false, 0, 0, 0);
                                });
                                return;
                            }
                            // Only an IsWin of exactly 1 counts as a win; 0 or any other value
                            // takes the fail path. The success panel waits 5000 ms, while the fail
                            // panel shows at once.
                            if (_msg.ResultMsg.IsWin == 1)
                            {
                                FrameTimerHeap.AddTimer(5000, 0, delegate
                                {
                                    GUIManager.CopyEndPanel.ShowSimpleSucess(_msg.ResultMsg);
                                });
                            }
                            else
                            {
                                GUIManager.CopyEndPanel.ShowSimpleFail();
                            }
                        }
                    }
                    else
                    {
                        // On a cut-scene map, no quit request is sent.
                        if (MapManager.Instance.isCurmapCutSceneMap())
                        {
                            return;
                        }

                        if (GameDataManager.copymapData.CurrentInstanceID != 0)
                        {
                            T_base_instance _base_instance_this = null;
                            if (LoadConfigManager.InstanceContainer.dict.TryGetValue(GameDataManager.copymapData.CurrentInstanceID.ToString(), out _base_instance_this))
                            {
                                // TYPE 20 delays the quit by 5000 ms, and the return stops the
                                // immediate quit below from firing as well.
                                if (_base_instance_this.TYPE == 20)
                                {
                                    FrameTimerHeap.AddTimer(5000, 0, delegate
                                    {
                                        CServicesMap.SendQuitMap();
                                    });
                                    return;
                                }
                            }
                        }
                        // Reached when the instance ID is 0, when it has no config entry, or when
                        // its TYPE is not 20.
                        CServicesMap.SendQuitMap();
                    }

                    break;
                default:
                    if (MapManager.Instance.isCurmapCutSceneMap())
                    {
                        return;
                    }
                    CServicesMap.SendQuitMap();
                    break;
            }
        }
    }
}
