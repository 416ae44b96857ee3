using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// The boss auction window of UIToolTipManager (战魂拍卖): one line per auction with its items,
/// who killed the boss, the highest bid and bidder, the player's own bid and its state.
/// </summary>
public class ToolPublicSale : MonoBehaviour
{
    public UILabel content;
    /// <summary>
    /// The bid typed, and one bid button a line (button i bids on line i's lot).
    /// </summary>
    public UIInput BidPrice;
    public List<GameObject> BidBtns = new List<GameObject>();

    /// <summary>
    /// The names of AuctionInfo.State: 0 bidding, 1 sold, 2 dealt, 3 unsold.
    /// </summary>
    private static readonly string[] StateNames = { "拍卖中", "拍卖成功", "拍卖成交", "流拍" };

    public void InitPublicSale(List<AuctionInfo> auctions)
    {
        StringBuilder text = new StringBuilder();
        foreach (AuctionInfo auction in auctions)
        {
            StringBuilder items = new StringBuilder();
            foreach (Com.Message.obretix_wwAuctionItemMessage item in auction.Items)
            {
                com.game.data.bean.T_base_item cfg;
                items.Append(LoadConfigManager.ItemContainer.dict.TryGetValue(item.Id.ToString(), out cfg) ? cfg.NAME : item.Id.ToString()).Append(' ');
            }
            string state = auction.State >= 0 && auction.State < StateNames.Length ? StateNames[auction.State] : auction.State.ToString();
            text.AppendLine(string.Format("{0}{1} {2} {3}({4}) {5} {6}", items, auction.MonsterKiller, auction.CurMostBid, auction.MostBidPlayerName, auction.MyBid, state, auction.BidCountDown));
        }
        content.text = text.ToString();
        for (int i = 0; i < BidBtns.Count; i++)
        {
            BidBtns[i].SetActive(i < auctions.Count);
        }
    }

    /// <summary>
    /// Bids the price typed on the lot of line index (the server takes only a bid above the top one).
    /// </summary>
    public void OnClickBid(int index)
    {
        CServicesAuction.SendBidAuction(PadDataManager._bossData.BossAuctionInfoList[index].AuctionID, BidPrice.value.ToInt());
    }

    public void ShowPanel(bool isShow)
    {
        gameObject.SetActive(isShow);
    }
}
