    /// <summary>
    /// Extends clan_base_info with nine fields; the base constructor's defaults still apply.
    /// </summary>
    public class self_clan_infoC : clan_base_info
    {
        public uint clana;

        public uint clanayb;

        public uint clanagld;

        public uint clang;

        public uint clanid;

        public int clanc;

        public uint cur_clanagld;

        public uint cur_clanayb;

        public uint cur_clang;
    }
