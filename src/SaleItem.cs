/*
 * Shows one finished auction row: the first item, the final price, the buyer and the name of the
 * monster found under BossID.
 */
using com.game.data.bean;
using UnityEngine;

public class SaleItem : MonoBehaviour
{
    public GuiBagItem DropItem;
    public UILabel DoneMoney;
    public UILabel PlayerName;
    public UILabel BossName;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void SetInfo(AuctionInfo data)
    {
        // Needs at least one item, because only Items[0] is shown.
        DropItem.SetValue(data.Items[0].Id);
        DoneMoney.text = data.CurMostBid.ToString();
        PlayerName.text = data.MostBidPlayerName;
        BossName.text = LoadConfigManager.SceneMonsterContainer.dict[data.BossID.ToString()].NAME;
    }
}
