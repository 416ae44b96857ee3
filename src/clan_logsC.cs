    /// <summary>
    /// Plain record with one field per log value. The constructor is its only logic.
    /// </summary>
    public class clan_logsC
    {
        public uint logtp;

        public uint tm;

        public uint cid;

        public uint oldclanc;

        public uint clanc;

        public string name;

        public uint lvl;

        public uint id;

        public uint techproc;

        public uint gold;

        public uint yb;

        public uint itmtpid;

        public uint chl;

        public string clname;

        public uint win;

        public uint conqtp;

        public string o_clname;

        public uint clteid;

        public uint atk;

        public uint atp;

        /// <summary>
        /// win starts at 2 instead of 0; all other fields keep their defaults.
        /// </summary>
        public clan_logsC()
        {
            this.win = 2u;
        }
    }
