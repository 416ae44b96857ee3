    /// <summary>
    /// Plain data holder of one string and one int field.
    /// </summary>
    public class GuildInfo
    {
        public string notice;

        public int autoJoin;
    }
