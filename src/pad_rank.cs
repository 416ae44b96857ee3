using Com.Message;
using UnityEngine;

/// <summary>
/// The ranking pad (GUIManager.PadRank), loaded hidden with the HUD and opened by its rank entry
/// (Pad_MainGUI.ShowRankPanel). Each tab asks for the first page of its list through
/// CServicesRank; the list the server sent last (GameDataManager.rankData) is shown as rank_card
/// rows, one per ranked player (or guild), or one empty card while there is none.
/// </summary>
public class pad_rank : PadBase
{
    /// <summary>
    /// The rows' parent; rows are copies of template, kept and reused.
    /// </summary>
    public UIGrid grid;

    public rank_card template;

    /// <summary>
    /// The list shown, as the tabs number it (rank_card's type: 4 the partner list, whose cards
    /// show the partner): 1 battle value, 2 level, 3 equipment, 4 partner, 5 tower, 6 realm,
    /// 7 fashion, 8 marriage, 9 guild, 10 advancement.
    /// </summary>
    private int type = 1;

    private int shown;

    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow);
        if (isShow)
        {
            OnClickTab(type);
        }
    }

    public void OnClickTab(int tab)
    {
        type = tab;
        switch (tab)
        {
            case 1: CServicesRank.SendGetBattleValueRank(0, 1); break;
            case 2: CServicesRank.SendGetPlayerLevelRank(0, 1); break;
            case 3: CServicesRank.SendGetEquipRank(0, 1); break;
            case 4: CServicesRank.SendGetHuoBanRank(1); break;
            case 5: CServicesRank.SendGetJctRank(0, 1); break;
            case 6: CServicesRank.SendGetRealmRank(0, 1); break;
            case 7: CServicesRank.SendGetFashionRank(0, 1); break;
            case 8: CServicesRank.SendGetMarryRank(0, 1); break;
            case 9: CServicesRank.SendGetClanRank(1); break;
            case 10: CServicesRank.SendGetUpgradeRank(1); break;
        }
        ShowRank();
    }

    public void OnClickClose()
    {
        ShowPad(false);
    }

    /// <summary>
    /// Shows the held list of the open tab (RankData calls it as each list arrives).
    /// </summary>
    public void ShowRank()
    {
        RankData data = GameDataManager.rankData;
        shown = 0;
        switch (type)
        {
            case 1:
                if (data.battleRank != null)
                    foreach (obretix_wwBattleValueRankMsg r in data.battleRank.RankList) Player(r.BaseMsg, r.BattleValue);
                break;
            case 2:
                if (data.levelRank != null)
                    foreach (obretix_wwPlayerLevalRankMsg r in data.levelRank.RankList) Player(r.BaseMsg, r.PlayerLevel);
                break;
            case 3:
                if (data.equipRank != null)
                    foreach (obretix_wwFashionRankMsg r in data.equipRank.RankList) Player(r.BaseMsg, r.BattleValue);
                break;
            case 4:
                if (data.huoBanRank != null)
                    foreach (obretix_wwPartnerRankMsg r in data.huoBanRank.RankList)
                        Card().UpdateData(r.BaseMsg.PlayerID, r.BaseMsg.Camp, r.BaseMsg.PlayerName, r.BattleValue.ToString(), r.BaseMsg.Career, "4", r.BaseMsg.Gender, r.PartnerID, r.BattleValue, r.PartnerBackpackID);
                break;
            case 5:
                if (data.nineRank != null)
                    foreach (obretix_wwJctRankMsg r in data.nineRank.RankList) Player(r.BaseMsg, r.JctID);
                break;
            case 6:
                if (data.wuXunRank != null)
                    foreach (obretix_wwRealmRankMsg r in data.wuXunRank.RankList) Player(r.BaseMsg, r.RealmID);
                break;
            case 7:
                if (data.fashionRank != null)
                    foreach (obretix_wwFashionRankMsg r in data.fashionRank.RankList) Player(r.BaseMsg, r.BattleValue);
                break;
            case 8:
                if (data.marryRank != null)
                    foreach (obretix_wwMarryRankMsg r in data.marryRank.RankList) Player(r.BaseMsg, r.UpID);
                break;
            case 9:
                if (data.clanRank != null)
                    foreach (obretix_wwGuildCombatRankMsg r in data.clanRank.RankList)
                        Card().UpdateData(r.GuildID, r.Camp, r.GuildName, r.Combat.ToString(), 0, "9", 0, 0, r.Combat, 0, r.GuildID);
                break;
            case 10:
                if (data.upgradeRank != null)
                    foreach (obretix_wwJinjieRankMsg r in data.upgradeRank.RankList) Player(r.BaseMsg, r.Level);
                break;
        }
        if (shown == 0)
        {
            Card().UpdateData(0, 0, string.Empty, string.Empty, 0, type.ToString(), 0);
        }
        for (int i = shown; i < grid.transform.childCount; i++)
        {
            grid.transform.GetChild(i).gameObject.SetActive(false);
        }
        grid.Reposition();
    }

    private void Player(obretix_wwBaseRankMsg player, int value)
    {
        Card().UpdateData(player.PlayerID, player.Camp, player.PlayerName, value.ToString(), player.Career, type.ToString(), player.Gender);
    }

    /// <summary>
    /// The next row, made from the template when the grid has no spare one.
    /// </summary>
    private rank_card Card()
    {
        if (shown == grid.transform.childCount)
        {
            Instantiate(template.gameObject, grid.transform);
        }
        GameObject row = grid.transform.GetChild(shown++).gameObject;
        row.SetActive(true);
        return row.GetComponent<rank_card>();
    }
}
