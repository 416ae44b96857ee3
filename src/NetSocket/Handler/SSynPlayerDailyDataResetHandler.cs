/*
 * Zeroes the same twelve daily counters on PlayerManager.characterInfo that the daily data sync
 * writes, without reading any field of the decoded message. After it runs each counter reads 0
 * until the next sync message sets it again.
 */
using Google.Protobuf;

namespace NetSocket.Handler
{
    public class SSynPlayerDailyDataResetHandler : IMessageHandler
    {
        private int _msg_id;
        private Com.Message.obretix_wwS_SYN_PLAYER_DAILY_DATA_RESET _msg;


        public SSynPlayerDailyDataResetHandler()
        {
        }

        public void buildMessage(byte[] data, int messageId)
        {
            _msg_id = messageId;
            CodedInputStream input = new CodedInputStream(data);
            _msg = new Com.Message.obretix_wwS_SYN_PLAYER_DAILY_DATA_RESET();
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

            // This list has to match the sync handler's fields; a counter added there but not here
            // would keep its old value across a reset.
            PlayerManager.characterInfo.dailyExpTask = 0;
            PlayerManager.characterInfo.dailyLiLianTask = 0;
            PlayerManager.characterInfo.dailyCampWarTask = 0;
            PlayerManager.characterInfo.dailyWabaoTask = 0;
            PlayerManager.characterInfo.DigongKillCount = 0;
            PlayerManager.characterInfo.XiaoZe = 0;
            PlayerManager.characterInfo.JiaoFei = 0;
            PlayerManager.characterInfo.ChuanGongTime = 0;
            PlayerManager.characterInfo.CampCaiji = 0;
            PlayerManager.characterInfo.CampXuanShang = 0;
            PlayerManager.characterInfo.CarraySubmit = 0;
            PlayerManager.characterInfo.ForgeNum = 0;  //装备强化完成


        }

    }
}
