namespace Common
{
    /// <summary>
    /// Client-side constants.
    /// </summary>
    public static class ClientConfig
    {
        /// <summary>
        /// Skill positions beyond the nine HUD buttons (0..8): the holy soul (圣魂), jewel (珠宝) and
        /// light blade (光刃) slots, which the HUD skill bar skips.
        /// </summary>
        public enum EPosDefine
        {
            EPOS_SF = 10,
            EPOS_GD = 12,
        }
    }
}
