/*
 * Processes a list of boss death times. For each entry, it looks up the scene monster config,
 * stores the raw death time, computes a revive time clamped at zero and stores it as TimeData.
 * After the loop, it refreshes the boss panel if present and the world boss tooltip in all cases.
 */
using com.game.data.bean;

namespace NetSocket.Handler
{
    public class SGetMonsterDeadTimeHandler : IMessageHandler
    {
        //服务器为我们定义的消息号
        private int _msg_id;
        //服务器发过来的消息，将被序列化为此类
        private Com.Message.obretix_wwS_MONSTER_DEAD_TIME _msg;
        //封装为构造函数
        public SGetMonsterDeadTimeHandler()
        {

        }

        //消息内容的反序列化，因为这个消息内容由客户端定义，所以长度未知，需要进行转化
        public void buildMessage(byte[] data, int messageId)
        {
            this._msg_id = messageId;
            //通过客户端定义的那个构造函数完成消息的反序列化
            Google.Protobuf.CodedInputStream input = new Google.Protobuf.CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_MONSTER_DEAD_TIME();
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
            for (int i = 0; i < _msg.BossDeadTimeList.Count; i++)
            {
                // The config lookup uses the indexer with no existence check, so every
                // SceneMonsterID in the list must have an entry.
                T_base_scene_monster _bossMsg = LoadConfigManager.SceneMonsterContainer.dict[_msg.BossDeadTimeList[i].SceneMonsterID.ToString()];
                // BossDeadTime is keyed by the config's SCENE_MONSTER_ID, while BossRefreshTime
                // below is keyed by the message's ID; both come from the same lookup key.
                PadDataManager._bossData.BossDeadTime[_bossMsg.SCENE_MONSTER_ID] = _msg.BossDeadTimeList[i].DeadTime;
                int newtime = PadDataManager._bossData.GetBossReviveTime(_bossMsg, _msg.BossDeadTimeList[i].DeadTime);
                // A negative result is clamped, so a computed -30 becomes 0 and TimeData never
                // gets a negative value.
                if (newtime < 0)
                    newtime = 0;
                PadDataManager._bossData.BossRefreshTime[_msg.BossDeadTimeList[i].SceneMonsterID] = new TimeData(newtime);
            }
            // The panel refresh is gated on Pad_Boss, but the tooltip refresh below runs either
            // way.
            if (GUIManager.Pad_Boss)
            {
                GUIManager.Pad_Boss.UpdateRefreshTime();
            }

            UIToolTipManager.Instance.InitWorldBossRefresh();
        }
    }
}
