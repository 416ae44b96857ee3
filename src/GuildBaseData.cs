    /// <summary>
    /// Plain data holder of five public int fields, with no logic.
    /// </summary>
    public class GuildBaseData
    {
        public int costmoney;

        public int matchlevel;

        public int matchpoint;

        public int level;

        public int wealth;
    }
