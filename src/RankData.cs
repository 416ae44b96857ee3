/*
 * Each Result method overwrites one field with the newest server message and then calls Show. A
 * later page of the same list replaces the earlier one, and the other lists stay as they were.
 * Show redraws the rank panel only when GUIManager.PadRank is set; otherwise the message is just
 * kept. Every Result call triggers the same ShowRank, whichever list changed.
 */
using Com.Message;

/// <summary>
/// The rankings as the server last sent them (GameDataManager.rankData): the page of each list
/// that CServicesRank asked for last (null until one arrives), kept for the ranking panel, which
/// shows each list as it arrives.
/// </summary>
public class RankData
{
    public obretix_wwS_GET_BATTLE_VALUE_RANK battleRank;

    public obretix_wwS_GET_PLAYER_LEVEL_RANK levelRank;

    public obretix_wwS_GET_JCT_RANK nineRank;

    public obretix_wwS_GET_REALM_RANK wuXunRank;

    public obretix_wwS_GET_FASHION_RANK fashionRank;

    public obretix_wwS_GET_MARRY_RANK marryRank;

    public obretix_wwS_GET_EQUIP_RANK equipRank;

    public obretix_wwS_GET_GUILDCOMBAT_RANK clanRank;

    public obretix_wwS_GET_GUILDVITALITY_RANK guildActivityRank;

    public obretix_wwS_GET_PARTNER_RANK huoBanRank;

    public obretix_wwS_GET_JINJIE_RANK upgradeRank;

    /// <summary>
    /// The message object itself is stored by reference, not a copy of its contents.
    /// </summary>
    public void BattleRankResult(obretix_wwS_GET_BATTLE_VALUE_RANK msg)
    {
        battleRank = msg;
        Show();
    }

    public void LevelRankResult(obretix_wwS_GET_PLAYER_LEVEL_RANK msg)
    {
        levelRank = msg;
        Show();
    }

    public void NineRankResult(obretix_wwS_GET_JCT_RANK msg)
    {
        nineRank = msg;
        Show();
    }

    public void WuXunRankResult(obretix_wwS_GET_REALM_RANK msg)
    {
        wuXunRank = msg;
        Show();
    }

    public void FashionRankResult(obretix_wwS_GET_FASHION_RANK msg)
    {
        fashionRank = msg;
        Show();
    }

    public void MarryRankResult(obretix_wwS_GET_MARRY_RANK msg)
    {
        marryRank = msg;
        Show();
    }

    public void EquipRankResult(obretix_wwS_GET_EQUIP_RANK msg)
    {
        equipRank = msg;
        Show();
    }

    public void ClanRankResult(obretix_wwS_GET_GUILDCOMBAT_RANK msg)
    {
        clanRank = msg;
        Show();
    }

    public void GuildActivityRankResult(obretix_wwS_GET_GUILDVITALITY_RANK msg)
    {
        guildActivityRank = msg;
        Show();
    }

    public void HuoBanRankResult(obretix_wwS_GET_PARTNER_RANK msg)
    {
        huoBanRank = msg;
        Show();
    }

    public void UpgradeRankResult(obretix_wwS_GET_JINJIE_RANK msg)
    {
        upgradeRank = msg;
        Show();
    }

    /// <summary>
    /// No field is ever reset to null here; once a list has arrived it stays set until the next
    /// message of that kind replaces it.
    /// </summary>
    private void Show()
    {
        if (GUIManager.PadRank != null)
        {
            GUIManager.PadRank.ShowRank();
        }
    }
}
