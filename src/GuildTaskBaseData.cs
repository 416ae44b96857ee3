    /// <summary>
    /// Plain data holder of an int state and a string.
    /// </summary>
    public class GuildTaskBaseData
    {
        public int state;

        public string info;
    }
