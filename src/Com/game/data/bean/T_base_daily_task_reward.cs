
/*
 * Holds one row of a daily task reward table: a task id, a star value and a reward string, filled
 * by read from a byte stream. T_base_daily_task_rewardContainer keys each row by the id and star
 * joined with an underscore, so one task can have a separate reward row for each star value.
 */
namespace com.game.data.bean
{
    public class T_base_daily_task_reward : Bean<T_base_daily_task_reward>
    {
        private int _DAILY_TASK_ID;

        private int _STAR;

        private string _REWARD_INFO;

        public T_base_daily_task_reward()
        {
        }
        public override bool read(ByteArray paramByteArray)
        {
            _DAILY_TASK_ID = readInt(paramByteArray);
            _STAR = readInt(paramByteArray);
            _REWARD_INFO = readString(paramByteArray);
            return true;
        }
        public override bool write(ByteArray paramByteArray)
        {
            return true;
        }

        public int DAILY_TASK_ID
        {
            get
            {
                return _DAILY_TASK_ID;
            }
        }

        public int STAR
        {
            get
            {
                return _STAR;
            }
        }

        public string REWARD_INFO
        {
            get
            {
                return _REWARD_INFO;
            }
        }
    }
}
