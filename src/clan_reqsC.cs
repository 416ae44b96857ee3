
    /// <summary>
    /// Plain data holder of seven uint fields and a name.
    /// </summary>
    public class clan_reqsC
    {
        public uint cid;

        public uint carr;

        public uint sex;

        public uint lvl;

        public string name;

        public uint tm;

        public uint carrlvl;

        public uint camp;
    }
