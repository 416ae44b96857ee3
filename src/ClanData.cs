using System.Collections.Generic;
using com.game.data.bean;
using Com.Message;

/// <summary>
/// The player's guild as the server last sent it (GameDataManager.clanData): the guild, its
/// members, applicants, friends that can be invited and its buildings; the guild boss's rank
/// rewards; and GetBagItem, which many panels use to turn a reward entry into an item.
/// </summary>
public class ClanData
{
    /// <summary>
    /// Null while the player's guild is not loaded.
    /// </summary>
    public obretix_wwGuildMsg myGuild;

    /// <summary>
    /// Null until the guild's settings are loaded (the system pad asks for them when it finds
    /// none).
    /// </summary>
    public GuildInfo myGuildBaseInfo;

    public GuildBaseData guildBaseDate = new GuildBaseData();

    public List<obretix_wwGuildPlayerMsg> myGuildPlayers = new List<obretix_wwGuildPlayerMsg>();

    public List<obretix_wwGuildPlayerAppInvMsg> applyList = new List<obretix_wwGuildPlayerAppInvMsg>();

    public List<obretix_wwPlayerRelationMsg> guildInviteList = new List<obretix_wwPlayerRelationMsg>();

    /// <summary>
    /// Building type -> level, in the server's order (the first is the guild hall).
    /// </summary>
    private List<obretix_wwIntIntMapMsg> buildInfo;

    /// <summary>
    /// Scene monster id of the guild boss whose data is loaded (0: none).
    /// </summary>
    public int CurBossID;

    /// <summary>
    /// The world-boss row of CurBossID; null when the table has none.
    /// </summary>
    public T_base_world_boss Boss;

    /// <summary>
    /// Rank reward by the last rank of its band: 1 (first), 3 (2-3), 5 (4-5), 10 (6-10); null
    /// where the boss row gives no reward for the band.
    /// </summary>
    public Dictionary<int, BagItem> BossReward = new Dictionary<int, BagItem>();

    private static readonly int[] BossRewardRanks = new int[] { 1, 3, 5, 10 };

    /// <summary>
    /// Null until the buildings are loaded.
    /// </summary>
    public List<obretix_wwIntIntMapMsg> getBuildInfo()
    {
        return buildInfo;
    }

    /// <summary>
    /// Loads the boss row whose MAP_MONSTER_ID is the scene monster id, and its rank rewards:
    /// RANK_REWARD holds one band per '|' in rank order, each band's first ';' entry is the
    /// reward shown.
    /// </summary>
    public void InitBossData(int bossID)
    {
        CurBossID = bossID;
        Boss = null;
        BossReward = new Dictionary<int, BagItem>();
        for (int i = 0; i < LoadConfigManager.WorldBossContainer.list.Count; i++)
        {
            if (LoadConfigManager.WorldBossContainer.list[i].MAP_MONSTER_ID == bossID)
            {
                Boss = LoadConfigManager.WorldBossContainer.list[i];
                break;
            }
        }
        string[] bands = Boss == null || string.IsNullOrEmpty(Boss.RANK_REWARD) ? new string[0] : Boss.RANK_REWARD.Split('|');
        for (int i = 0; i < BossRewardRanks.Length; i++)
        {
            BossReward[BossRewardRanks[i]] = i < bands.Length ? GetBagItem(bands[i].Split(';')[0].Split(',')) : null;
        }
    }

    /// <summary>
    /// A reward entry "type,itemId,num[,bind]" split on ',' (e.g. "1,10705,2,0") as a bag item of
    /// that item-table row with its count (and bound when bind is 1); null when the id is not in
    /// the item table.
    /// </summary>
    public static BagItem GetBagItem(string[] data)
    {
        T_base_item config;
        if (data.Length < 2 || !LoadConfigManager.ItemContainer.dict.TryGetValue(data[1], out config))
        {
            return null;
        }
        BagItem item = BagItem.Create(BagItemType.Generic);
        item.ItemConfig = config;
        item.ItemId = config.ITEM_ID;
        item.Num = data.Length > 2 ? int.Parse(data[2]) : 1;
        item.IsBinding = data.Length > 3 ? int.Parse(data[3]) : 0;
        return item;
    }
}
