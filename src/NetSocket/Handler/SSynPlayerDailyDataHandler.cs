/*
 * Copies a server snapshot of twelve daily counters from the message's DailyDataMsg into
 * PlayerManager.characterInfo. Each value overwrites the local one rather than adding to it, so
 * after each sync the local counters equal what was sent.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSynPlayerDailyDataHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_SYN_PLAYER_DAILY_DATA _msg;


        public SSynPlayerDailyDataHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_SYN_PLAYER_DAILY_DATA();
            _msg.MergeFrom(input);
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
            // Example: a local dailyExpTask of 3 and a sent DailyExpTask of 5 leave 5, not 8.
            PlayerManager.characterInfo.dailyExpTask = _msg.DailyDataMsg.DailyExpTask;
            // Some names differ across the copy: DailyLilianTask feeds dailyLiLianTask,
            // CampActivityTask feeds dailyCampWarTask and WabaoTask feeds dailyWabaoTask.
            PlayerManager.characterInfo.dailyLiLianTask = _msg.DailyDataMsg.DailyLilianTask;
            PlayerManager.characterInfo.dailyCampWarTask = _msg.DailyDataMsg.CampActivityTask;
            PlayerManager.characterInfo.dailyWabaoTask = _msg.DailyDataMsg.WabaoTask;
            // The remaining fields keep the same name on both sides.
            PlayerManager.characterInfo.DigongKillCount = _msg.DailyDataMsg.DigongKillCount;
            PlayerManager.characterInfo.XiaoZe = _msg.DailyDataMsg.XiaoZe;
            PlayerManager.characterInfo.JiaoFei = _msg.DailyDataMsg.JiaoFei;
            PlayerManager.characterInfo.ChuanGongTime = _msg.DailyDataMsg.ChuanGongTime;
            PlayerManager.characterInfo.CampCaiji = _msg.DailyDataMsg.CampCaiji;
            PlayerManager.characterInfo.CampXuanShang = _msg.DailyDataMsg.CampXuanShang;
            PlayerManager.characterInfo.CarraySubmit = _msg.DailyDataMsg.CarraySubmit;
            PlayerManager.characterInfo.ForgeNum = _msg.DailyDataMsg.ForgeNum;  //装备强化完成
        }

    }
}
