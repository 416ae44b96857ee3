using System;
using System.IO;
using System.Linq;
using Com.Message;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The trade market, the boss auction, the shop, VIP, the first top-up, the rebate hall's tabs
    /// and top-up driven by clicks on their panels against the server stand-in; a top-up goes to the
    /// billing stand-in and stays unpaid (only the server's TopUp, a test's own call, pays).
    /// </summary>
    public class ShopJobTests
    {
        // belongings.json: bag entry 1 holds 5 of item 10705.
        private const int BagEntry = 1, Item = 10705;

        private static Pad_PlayerShopData Market
        {
            get { return PadDataManager._playerShopData; }
        }

        private const string Shop = "UI Root/Camera/Pad_PlayerShop/";

        /// <summary>
        /// The HUD's trade market icon opens the panel; a shop is opened with the name typed.
        /// </summary>
        private static Pad_PlayerShop OpenShop(GameSession s)
        {
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App11"));
            s.RunUntil(() => GUIManager._Pad_PlayerShop != null && GUIManager._Pad_PlayerShop.OpenShopPanel.activeSelf);
            Assert.True(NGUIHost.Type(Shop + "Open/Name", "Stall"));
            Assert.True(NGUIHost.Click(Shop + "Open/OpenBtn"));
            s.RunUntil(() => GUIManager._Pad_PlayerShop.MyShopPanel.activeSelf);
            return GUIManager._Pad_PlayerShop;
        }

        /// <summary>
        /// The sellable bag item (slot 0) clicked opens the sell view; the count and unit price typed
        /// go on sale, and the shelf shows the listing.
        /// </summary>
        private static void Sell(GameSession s, int num, int price)
        {
            int listed = Market.MyShopList.Count;
            Assert.True(NGUIHost.Click(Shop + "MyShop/Items/0"));
            Assert.True(NGUIHost.Type(Shop + "OnSell/Num", num.ToString()));
            Assert.True(NGUIHost.Type(Shop + "OnSell/PriceInput", price.ToString()));
            Assert.True(NGUIHost.Click(Shop + "OnSell/SellBtn"));
            s.RunUntil(() => Market.MyShopList.Count == listed + 1);
        }

        /// <summary>
        /// A blank shop name is refused with its tip; a named shop puts a bag item on sale (the bag keeps the
        /// rest), shows it on the shelf, and a shelf listing is taken back into the bag; the log
        /// lists both.
        /// </summary>
        [Fact]
        public void TradeMarketShopIsOpenedSellsAndTakesBack()
        {
            using (var s = new GameSession("trade0"))
            {
                int bg = FeatureJobTests.MainBgCount();
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App11"));
                s.RunUntil(() => GUIManager._Pad_PlayerShop != null && GUIManager._Pad_PlayerShop.OpenShopPanel.activeSelf);
                Assert.True(NGUIHost.Type(Shop + "Open/Name", "  "));
                Assert.True(NGUIHost.Click(Shop + "Open/OpenBtn"));
                s.RunUntil(() => PlayerManager.characterInfo.PlayerShopName == "  ");
                Assert.Contains("请输入店铺名称", NGUIHost.Screen());
                Assert.Equal(0, PlayerManager.characterInfo.OpenPlayerShopState);
                Pad_PlayerShop pad = GUIManager._Pad_PlayerShop;
                Assert.True(pad.OpenShopPanel.activeSelf);
                Assert.True(NGUIHost.Type(Shop + "Open/Name", "\b\bStall"));
                Assert.True(NGUIHost.Click(Shop + "Open/OpenBtn"));
                s.RunUntil(() => pad.MyShopPanel.activeSelf);
                Assert.Equal("Stall", pad.ShopName.text);
                // More than the 5 held is refused with its tip.
                Assert.True(NGUIHost.Click(Shop + "MyShop/Items/0"));
                Assert.True(NGUIHost.Type(Shop + "OnSell/Num", "9"));
                Assert.True(NGUIHost.Type(Shop + "OnSell/PriceInput", "30"));
                Assert.True(NGUIHost.Click(Shop + "OnSell/SellBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains("PopTip/Text: label \"道具不足\""));
                Sell(s, 2, 30);
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(Item) == 3 && pad.MyShelfItems[0].SellPrice.text == "30");
                Assert.Equal("经验药水", pad.MyShelfItems[0].SellItemName.text);
                Assert.Equal("1/9", pad.ShelfNum.text);

                Assert.True(NGUIHost.Click(Shop + "MyShop/Shelf/Shelf(Clone)"));
                Assert.True(NGUIHost.Click(Shop + "OffSell/GetBackBtn"));
                s.RunUntil(() => pad.ShelfNum.text == "0/9" && PlayerManager.bagPacks.GetItemNum(Item) == 5);
                Assert.Equal("", pad.MyShelfItems[0].SellPrice.text);
                Assert.False(pad.OffSellPanel.activeSelf);
                // The log is asked for as the panel opens.
                Assert.True(NGUIHost.Click(Shop + "Close"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App11"));
                s.RunUntil(() => pad.SellLog.text == "经验药水 60\n经验药水 60\n");
                // Each closing gives back the background its opening took.
                Assert.True(NGUIHost.Click(Shop + "Close"));
                Assert.Equal(bg, FeatureJobTests.MainBgCount());
            }
        }

        /// <summary>
        /// The shelf's locked cell opens the panel that buys it: a cell costs 60 diamonds (t_base_common_constant
        /// 8522) of the new role's 100 and unlocks, with a locked one past it; a second, short of diamonds, is refused.
        /// The bought cell is kept after a re-login.
        /// </summary>
        [Fact]
        public void TheLockedShelfCellBuysACellForItsDiamondsAndIsRefusedShortOfThem()
        {
            using (var s = new GameSession("trade_grid"))
            {
                Pad_PlayerShop pad = OpenShop(s);
                s.RunUntil(() => pad.ShelfNum.text == "0/9");
                Assert.True(NGUIHost.Click(Shop + "MyShop/Shelf/Shelf(Clone)#9"));
                Assert.True(NGUIHost.Click(Shop + "BuyGrid/BuyBtn"));
                s.RunUntil(() => pad.ShelfNum.text == "0/10" && !pad.BuyShelfGridPanel.activeSelf);
                Assert.Equal(40, PlayerManager.characterInfo.yb);
                Assert.False(pad.MyShelfItems[9].Lock.activeSelf);
                Assert.True(NGUIHost.Click(Shop + "MyShop/Shelf/Shelf(Clone)#10"));
                Assert.True(NGUIHost.Click(Shop + "BuyGrid/BuyBtn"));
                s.RunUntil(() => !pad.BuyShelfGridPanel.activeSelf);
                Assert.Contains("PopTip/Text: label \"购买失败\"", NGUIHost.Screen());
                Assert.Equal("0/10", pad.ShelfNum.text);
                Assert.Equal(40, PlayerManager.characterInfo.yb);
                // The bought cell stays across a login.
                Assert.True(NGUIHost.Click(Shop + "Close"));
                SocialJobTests.Relogin(s, "trade_grid");
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App11"));
                s.RunUntil(() => GUIManager._Pad_PlayerShop.MyShopPanel.activeSelf && GUIManager._Pad_PlayerShop.ShelfNum.text == "0/10");
            }
        }

        /// <summary>
        /// The market is one for the server: another role's listing is cheapest first; the filter's
        /// search by name finds the item's listings and keeps it in the history; a listing bought
        /// leaves the rows and goes into the bag, its diamonds paid to the seller, who collects them
        /// and reads the sale in its log as its panel opens again; a search finding nothing shows so,
        /// without rows.
        /// </summary>
        [Fact]
        public void TradeMarketListsSearchesAndBuys()
        {
            using (var s = new GameSession("trade2"))
            {
                OpenShop(s);
                Sell(s, 1, 41);
                Sell(s, 2, 26);
                Assert.True(NGUIHost.Click(Shop + "Close"));
                SocialJobTests.Relogin(s, "trade2_buyer");
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App11"));
                s.RunUntil(() => GUIManager._Pad_PlayerShop != null && GUIManager._Pad_PlayerShop.IsShow());
                Pad_PlayerShop pad = GUIManager._Pad_PlayerShop;
                Assert.True(NGUIHost.Click(Shop + "Buy/ListBtn"));
                s.RunUntil(() => pad.BuyItems[1].NowBuyItem.transform.parent.gameObject.activeSelf);
                Assert.Equal(new[] { "52", "41" }, pad.BuyItems.Take(2).Select(r => r.BuyAllPrice.text));

                Assert.True(NGUIHost.Click(Shop + "Buy/FilterBtn"));
                Assert.True(NGUIHost.Type(Shop + "Filter/Input", "经验药水"));
                Assert.True(NGUIHost.Click(Shop + "Filter/SearchBtn"));
                s.RunUntil(() => !pad.FilterPanel.activeSelf);
                Assert.Equal(new[] { "2", "1" }, pad.BuyItems.Take(2).Select(r => r.BuyItemNum.text));
                Assert.True(NGUIHost.Click(Shop + "Buy/FilterBtn"));
                Assert.Contains(Shop + "Filter/History/0/Name: label \"经验药水\"", NGUIHost.Screen());
                // The saved history ("10705_") holds that one item.
                Assert.DoesNotContain(Shop + "Filter/History/1", NGUIHost.Screen());

                int had = PlayerManager.bagPacks.GetItemNum(Item);
                // Clicked twice: the second buy finds the listing gone and is refused with its tip.
                Assert.True(NGUIHost.Click(Shop + "Buy/Row0/BuyBtn"));
                Assert.True(NGUIHost.Click(Shop + "Buy/Row0/BuyBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains("该商品已下架"));
                s.RunUntil(() => !pad.BuyItems[0].NowBuyItem.transform.parent.gameObject.activeSelf);
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(Item) == had + 2);
                Assert.Equal(48, PlayerManager.characterInfo.yb);

                // The seller collects the 52 as its panel opens, and takes its last listing back: its
                // row leaves the list, and the market's search finds nothing and shows so.
                Assert.True(NGUIHost.Click(Shop + "Close"));
                SocialJobTests.Relogin(s, "trade2");
                // Its shop stays open across the login: the panel opens on its shelf.
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App11"));
                s.RunUntil(() => GUIManager._Pad_PlayerShop.MyShopPanel.activeSelf);
                pad = GUIManager._Pad_PlayerShop;
                s.RunUntil(() => PlayerManager.characterInfo.yb == 152 && pad.SellLog.text == "经验药水 52\n经验药水 52\n经验药水 41\n");
                Assert.True(NGUIHost.Click(Shop + "Buy/ListBtn"));
                s.RunUntil(() => pad.BuyItems[0].BuyAllPrice.text == "41");
                Assert.True(NGUIHost.Click(Shop + "MyShop/Shelf/Shelf(Clone)"));
                Assert.True(NGUIHost.Click(Shop + "OffSell/GetBackBtn"));
                s.RunUntil(() => pad.ShelfNum.text == "0/9" && !pad.BuyItems[0].NowBuyItem.transform.parent.gameObject.activeSelf);
                Assert.True(NGUIHost.Click(Shop + "Buy/FilterBtn"));
                Assert.True(NGUIHost.Type(Shop + "Filter/Input", "经验药水"));
                Assert.True(NGUIHost.Click(Shop + "Filter/SearchBtn"));
                s.RunUntil(() => NGUIHost.Screen().Contains(Shop + "Null/Label: label \"没有找到该物品\""));
            }
        }

        /// <summary>
        /// A market list whose listings of one item come in no price order (the stand-in sends
        /// them cheapest first, so the reply is sent as such) shows them cheapest first.
        /// </summary>
        [Fact]
        public void AMarketListOfOneItemInNoPriceOrderShowsItCheapestFirst()
        {
            using (var s = new GameSession("trade_order"))
            {
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App11"));
                s.RunUntil(() => GUIManager._Pad_PlayerShop != null && GUIManager._Pad_PlayerShop.IsShow());
                Pad_PlayerShop pad = GUIManager._Pad_PlayerShop;
                obretix_wwS_TRADE_MARKET_LIST list = new obretix_wwS_TRADE_MARKET_LIST { Size = 3 };
                foreach (int price in new[] { 30, 10, 20 })
                {
                    list.obretix_wwTradeMarketMsg.Add(new obretix_wwTradeMarketMsg { TradeID = price, Diamond = price, TotalDiamond = price, Num = 1, PbMsg = new obretix_wwPlayerBackpackMsg { PlayerBackpackID = price, ItemID = Item, Num = 1 } });
                }
                s.Server.SendToView(list);
                s.RunUntil(() => pad.BuyItems[2].NowBuyItem.transform.parent.gameObject.activeSelf);
                Assert.Equal(new[] { "10", "20", "30" }, pad.BuyItems.Take(3).Select(r => r.BuyAllPrice.text));
            }
        }

        private const string Sale = "UI Root/Camera/Tips/PublicSale/";

        /// <summary>
        /// A boss auction the server opens: the client fetches each lot, the HUD's auction button
        /// and the auction window show them, a bid raises its lot, and the end clears them.
        /// </summary>
        [Fact]
        public void ABossAuctionShowsItsLotsTakesABidAndCloses()
        {
            using (var s = new GameSession("auction1"))
            {
                Pad_BossData boss = PadDataManager._bossData;
                ToolPublicSale window = UIToolTipManager.Instance.ToolPublicSale;
                s.Server.TopUp(500);
                s.Server.OpenAuction(3001, Item, 11, 12);
                s.RunUntil(() => GUIManager.MainGUIPanel.AuctionBtn.activeSelf);
                Assert.Equal(new[] { 11, 12 }, boss.BossAuctionInfoList.Select(a => a.AuctionID));
                Assert.True(window.gameObject.activeSelf);
                Assert.Equal(2, window.content.text.Split('\n', StringSplitOptions.RemoveEmptyEntries).Length);

                // The price typed, bid on the second line's lot.
                Assert.True(NGUIHost.Type(Sale + "Price", "300"));
                Assert.True(NGUIHost.Click(Sale + "Bid1"));
                s.RunUntil(() => boss.BossAuctionInfo[12].CurMostBid == 300);
                Assert.Equal(300, boss.BossAuctionInfo[12].MyBid);
                Assert.Contains("300", window.content.text);
                Assert.False(NGUIHost.Click(Sale + "Bid2"));

                // A bid not above the top one is refused with its tip; the first lot's bid is answered
                // after it.
                Assert.True(NGUIHost.Type(Sale + "Price", "\b\b\b250"));
                Assert.True(NGUIHost.Click(Sale + "Bid1"));
                Assert.True(NGUIHost.Click(Sale + "Bid0"));
                s.RunUntil(() => boss.BossAuctionInfo[11].CurMostBid == 250);
                Assert.Contains("出价须高于当前最高价", NGUIHost.Screen());
                Assert.Equal(300, boss.BossAuctionInfo[12].CurMostBid);
                // The two bids are held from the 600 diamonds; raising one's own top bid takes only
                // the difference.
                Assert.Equal(50, PlayerManager.characterInfo.yb);
                Assert.True(NGUIHost.Type(Sale + "Price", "\b\b\b350"));
                Assert.True(NGUIHost.Click(Sale + "Bid1"));
                s.RunUntil(() => boss.BossAuctionInfo[12].CurMostBid == 350);
                s.RunUntil(() => PlayerManager.characterInfo.yb == 0);

                s.Server.CloseAuction();
                s.RunUntil(() => !GUIManager.MainGUIPanel.AuctionBtn.activeSelf);
                Assert.Empty(boss.BossAuctionInfo);
                Assert.False(window.gameObject.activeSelf);
            }
        }

        /// <summary>
        /// At the auction's end the lot with a bid is sold to its bidder: the boss hub's history
        /// lists it with its item, price, buyer and boss, and the lot goes into the bidder's bag; a
        /// lot without a bid is not sold.
        /// </summary>
        [Fact]
        public void AnAuctionsEndSellsTheBidLotAndTheHistoryListsIt()
        {
            using (var s = new GameSession("auction2"))
            {
                s.Server.TopUp(300);
                s.Server.OpenAuction(3001, Item, 21, 22);
                s.RunUntil(() => GUIManager.MainGUIPanel.AuctionBtn.activeSelf);
                Assert.True(NGUIHost.Type(Sale + "Price", "345"));
                Assert.True(NGUIHost.Click(Sale + "Bid1"));
                s.RunUntil(() => PadDataManager._bossData.BossAuctionInfo[22].MyBid == 345);
                int had = PlayerManager.bagPacks.GetItemNum(Item);
                s.Server.CloseAuction();
                s.RunUntil(() => !GUIManager.MainGUIPanel.AuctionBtn.activeSelf);
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(Item) == had + 1);

                UrlTrigger.Linkfun("openui_worldboss");
                s.RunUntil(() => PadDataManager._bossData.HistoryAuctionBossInfoList.Any(a => a.CurMostBid == 345));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_Boss/HisSearchBtn"));
                SaleItem[] sales = GUIManager.Pad_Boss.HistorySaleGrid.GetComponentsInChildren<SaleItem>();
                Assert.Equal(new[] { "345" }, sales.Select(i => i.DoneMoney.text));
                Assert.Equal(Item, sales[0].DropItem.ItemId);
                Assert.Equal("Hero", sales[0].PlayerName.text);
                Assert.Equal("狼王", sales[0].BossName.text);
            }
        }

        [Fact]
        public void ATopUpGoesToTheBillingStandInAndStaysUnpaid()
        {
            using (var s = new GameSession("pay1"))
            {
                GameObject sdk = new GameObject("AnySDK");
                sdk.AddComponent<anysdk.AnySDK_PayPlugin>();
                Pad_RebateHall hall = OpenHall(s, "DailyTehui");
                // The box of REQUIREMENT 3 reads its language.txt [tehui] price and texts.
                Assert.Contains(Hall + "Tehui/Scroll/Grid/Tehui(Clone)#1/Price: label \"¥3\"", NGUIHost.Screen());
                Assert.Contains(Hall + "Tehui/Scroll/Grid/Tehui(Clone)#1/BuyDes: label \"每日限购一次\"", NGUIHost.Screen());
                int diamonds = PlayerManager.characterInfo.yb;
                StringWriter log = new StringWriter();
                TextWriter stdout = Console.Out;
                Console.SetOut(log);
                try
                {
                    // A box bought: the bill goes to the billing plug-in, which answers.
                    Assert.True(NGUIHost.Click(Hall + "Tehui/Scroll/Grid/Tehui(Clone)#1/BuyBtn"));
                    anysdk.AnySDK_PayPlugin.payForProduct("{\"productId\":\"p60\",\"price\":\"6\",\"roleID\":\"1\"}");
                    s.Frames(3);
                }
                finally
                {
                    Console.SetOut(stdout);
                }
                Assert.Contains("支付失败回调", log.ToString());
                // The free box's claim is answered after anything a payment would have brought.
                Assert.True(NGUIHost.Click(Hall + "Tehui/DailyBox"));
                s.RunUntil(() => hall.DailyBoxLab.text == "[f96657]今日已领取");
                Assert.Equal(diamonds, PlayerManager.characterInfo.yb);
                Assert.Equal(0, PlayerManager.characterInfo.totalPayDiamond);
                Assert.True(hall.DailyTehuiGrid.GetComponentsInChildren<TehuiBox>()[1].FunBtn.activeSelf);
            }
        }

        /// <summary>
        /// A shop entry clicked opens the buy tip (one of it) and its buy sends the purchase, paid at
        /// the row's price (the title bar's diamonds follow); the bought count greys the entry at its
        /// limit, a purchase beyond it is refused, and so is one the diamonds left cannot pay (its tip).
        /// </summary>
        [Fact]
        public void ShopBuyIsConfirmedAndCountsAgainstTheItemsLimit()
        {
            using (var s = new GameSession("shop1"))
            {
                const string entry = "UI Root/Camera/Pad_OnlineShop/Items/Template(Clone)#", buy = "UI Root/Camera/Tips/ShopPad/Buy";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/OnlineShop"));
                // Entry 1, shop row 126: item 145010 for diamonds (15), at most one.
                int had = PlayerManager.bagPacks.GetItemNum(145010);
                Assert.True(NGUIHost.Click(entry + "1"));
                Assert.Equal("1", UIToolTipManager.Instance.ShopPadCount.text);
                Assert.True(NGUIHost.Click(buy));
                s.RunUntil(() => NGUIHost.Screen().Contains("复活石 x1"));
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(145010) == had + 1);
                s.RunUntil(() => NGUIHost.Screen().Contains("Pad_MainGUI/Title/Yb: label \"80\""));
                // The open shop asks for the buy log again: none of the one is left.
                s.RunUntil(() => NGUIHost.Screen().Contains("今日可购买：0"));
                Assert.Equal(Color.grey, GUIManager.PadShop.Items[1].item.uiIcon.color);

                // A second one is refused; entry 2 (row 304: 1000 diamonds, no limit) bought after it
                // is not.
                s.Server.TopUp(1000);
                s.RunUntil(() => PlayerManager.characterInfo.yb == 1080);
                Assert.True(NGUIHost.Click(entry + "1"));
                Assert.True(NGUIHost.Click(buy));
                Assert.True(NGUIHost.Click(entry + "2"));
                Assert.True(NGUIHost.Click(buy));
                s.RunUntil(() => NGUIHost.Screen().Contains("经验药水 x1"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_OnlineShop/Close"));
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/OnlineShop"));
                s.RunUntil(() => GameDataManager.playerFunData.GetItemLeftCanBuyCnt(10705, 15) == 1);
                Assert.Equal(1, GameDataManager.playerFunData.GetItemLeftCanBuyCnt(145010, 15));
                Assert.Equal(-1, GameDataManager.playerFunData.GetItemLeftCanBuyCnt(145010, 14));

                // Entry 0 (row 101: the rename card, 100 diamonds) with 80 left is refused.
                Assert.True(NGUIHost.Click(entry + "0"));
                Assert.True(NGUIHost.Click(buy));
                s.RunUntil(() => NGUIHost.Screen().Contains("钻石不足"));
                Assert.Equal(0, PlayerManager.bagPacks.GetItemNum(141000));
                Assert.Equal(80, PlayerManager.characterInfo.yb);
            }
        }

        /// <summary>
        /// Auto-HP turned on in the settings (the idle tab) drinks the bag's red potions as the HP
        /// drops (the server's HP syncs); with none left it buys 99 of shop row 101 through the VIP
        /// purchase (Pad_SystemSetData.BuyItemFromBackPackShop), which starts the VIP and claims its
        /// first gift.
        /// </summary>
        [Fact]
        public void AutoHpWithoutPotionsBuysThroughTheVipPurchase()
        {
            // Settings outlive a session (PlayerPrefs): auto-HP starts off and is left off.
            PlayerPrefs.SetString("autoHp", "false");
            try
            {
                AutoHpBuysThroughTheVipPurchase();
            }
            finally
            {
                PlayerPrefs.SetString("autoHp", "false");
            }
        }

        private static void AutoHpBuysThroughTheVipPurchase()
        {
            using (var s = new GameSession("vip1"))
            {
                const string set = "UI Root/Camera/Pad_SystemSet/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Entries/SystemSet"));
                s.RunUntil(() => GUIManager._Pad_SystemSet != null && GUIManager._Pad_SystemSet.IsShow());
                s.Frames(2);
                Assert.True(NGUIHost.Click(set + "Tabs/OffLineBtn"));
                s.Frames(2);
                Assert.True(NGUIHost.Click(set + "PanelAfk/autoHp"));
                // The panel outlives a session: its toggle may show what an earlier one left on.
                if (!GUIManager._Pad_SystemSet.autoHp.value)
                {
                    Assert.True(NGUIHost.Click(set + "PanelAfk/autoHp"));
                }
                Assert.True(NGUIHost.Click(set + "CloseBtn"));
                Assert.True(PadDataManager._systemSetData.AutoHp);
                Assert.False(PlayerManager.characterInfo.isVip);

                // HP below half, changing each second: auto-HP drinks the three potions (at most one a
                // second, counted from an earlier session's last check on the server clock); then one
                // finds none.
                DateTime end = DateTime.UtcNow.AddSeconds(15);
                for (int i = 0; PlayerManager.bagPacks.GetItemNum(110001) > 0 || !PlayerManager.characterInfo.isVip; i++)
                {
                    Assert.True(DateTime.UtcNow < end);
                    s.Server.SendToView(new obretix_wwS_SYN_FIGHTER_HP { FighterID = PlayerManager.characterInfo.fighterId, Hp = 240 - i % 2 * 10 });
                    s.Frames(30);
                }
                s.RunUntil(() => PlayerManager.characterInfo.vipFlag == 1);
                // The VIP is still there at the next login.
                SocialJobTests.Relogin(s, "vip1");
                Assert.True(PlayerManager.characterInfo.isVip);
            }
        }

        /// <summary>
        /// The HUD's first top-up icon opens the gift (common reward 3: the first entry shown large,
        /// the others in the grid); with nothing paid it offers to top up, which opens the shop.
        /// </summary>
        [Fact]
        public void FirstChargeShowsTheGiftAndOffersATopUpWhileNothingIsPaid()
        {
            using (var s = new GameSession("first1"))
            {
                const string pad = "UI Root/Camera/Pad_FirstCharge/";
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App12"));
                s.RunUntil(() => GUIManager.Pad_FirstCharge != null && GUIManager.Pad_FirstCharge.IsShow());
                Assert.Equal(145010, GUIManager.Pad_FirstCharge.ShowBagItem.ItemId);
                Assert.Equal(2, GUIManager.Pad_FirstCharge.AwardGrid.transform.childCount);
                Assert.Equal("0", GUIManager.Pad_FirstCharge.CurDiamond.text);
                Assert.False(NGUIHost.Click(pad + "First/ReceiveBtn"));

                Assert.True(NGUIHost.Click(pad + "First/ChargeBtn"));
                s.RunUntil(() => GUIManager.PadShop != null && GUIManager.PadShop.IsShow());
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_OnlineShop/Close"));
                Assert.False(GUIManager.PadShop.IsShow());
            }
        }

        /// <summary>
        /// After a top-up the first top-up gift offers its claim; claimed, the gift goes into the bag
        /// and the panel leaves the first top-up view for the cumulative tiers, a reached one claimed once;
        /// a re-login keeps the gift taken.
        /// </summary>
        [Fact]
        public void FirstChargeGiftIsClaimedAfterATopUp()
        {
            using (var s = new GameSession("first2"))
            {
                const string pad = "UI Root/Camera/Pad_FirstCharge/";
                s.Server.TopUp(60);
                s.RunUntil(() => PlayerManager.characterInfo.totalPayDiamond == 60);
                int had = PlayerManager.bagPacks.GetItemNum(145010);
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App12"));
                s.RunUntil(() => GUIManager.Pad_FirstCharge != null && GUIManager.Pad_FirstCharge.IsShow());
                Assert.False(NGUIHost.Click(pad + "First/ChargeBtn"));
                Assert.True(NGUIHost.Click(pad + "First/ReceiveBtn"));
                s.RunUntil(() => PlayerManager.characterInfo.HaveReceiveChargeReward && !GUIManager.Pad_FirstCharge.First.activeSelf);
                s.RunUntil(() => PlayerManager.bagPacks.GetItemNum(145010) == had + 5);
                Assert.False(NGUIHost.Click(pad + "First/ReceiveBtn"));
                // The tiers (t_base_open_activity TYPE 291): 60 is reached and claimed once, 300 is not
                // (240 left); the HUD icon stays while tiers are unclaimed.
                FirstChargeItem[] tiers = GUIManager.Pad_FirstCharge.ChargeItem;
                s.RunUntil(() => tiers.Length == 4 && tiers[0].Diamond.text == "60");
                Assert.Equal("240", GUIManager.Pad_FirstCharge.LeftDiamond.text);
                Assert.False(NGUIHost.Click(pad + "Next/Item2/Btn"));
                int potions = PlayerManager.bagPacks.GetItemNum(10705);
                Assert.True(NGUIHost.Click(pad + "Next/Item1/Btn"));
                s.RunUntil(() => tiers[3].BtnLab.text == "已领取" && tiers[3].Diamond.text == "60");
                Assert.Equal(potions + 5, PlayerManager.bagPacks.GetItemNum(10705));
                Assert.False(NGUIHost.Click(pad + "Next/Item4/Btn"));
                Assert.True(GUIManager.MainGUIPanel.APPIcon[12].activeSelf);
                // Logged in again, the gift still reads as taken: the panel opens on the tiers.
                Assert.True(NGUIHost.Click(pad + "CloseBtn"));
                SocialJobTests.Relogin(s, "first2");
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App12"));
                s.RunUntil(() => GUIManager.Pad_FirstCharge != null && GUIManager.Pad_FirstCharge.ChargeItem[3].BtnLab.text == "已领取");
                Assert.False(GUIManager.Pad_FirstCharge.First.activeSelf);
                Assert.False(NGUIHost.Click(pad + "First/ReceiveBtn"));
            }
        }

        private const string Hall = "UI Root/Camera/Pad_RebateHall/";

        /// <summary>
        /// The HUD's rebate hall icon opens the hall; a tab click shows that tab's page.
        /// </summary>
        private static Pad_RebateHall OpenHall(GameSession s, string tab)
        {
            Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line2/App19"));
            s.RunUntil(() => GUIManager.Pad_RebateHall != null && GUIManager.Pad_RebateHall.IsShow());
            Assert.True(NGUIHost.Click(Hall + "Tabs/" + tab));
            return GUIManager.Pad_RebateHall;
        }

        /// <summary>
        /// The single top-up rebate lists the open week's rows (t_base_open_activity TYPE 281), each
        /// closed until a top-up of its amount; a paid top-up (the test's own billing answer) opens
        /// the row it reaches, and its claim uses it up.
        /// </summary>
        [Fact]
        public void RebateHallSingleTopUpRebateOpensWithATopUpAndIsClaimedOnce()
        {
            using (var s = new GameSession("rebate1"))
            {
                Pad_RebateHall hall = OpenHall(s, "SingleCharge");
                Assert.True(hall.Panels[0].activeSelf);
                SingleChargeItem[] rows = hall.SingleChargeGrid.GetComponentsInChildren<SingleChargeItem>();
                Assert.Equal(new[] { "60", "300" }, rows.Select(r => r.Diamond.text));
                Assert.True(rows.All(r => r.FunBtn.isGray()));

                s.Server.TopUp(100);
                s.RunUntil(() => !rows[0].FunBtn.isGray());
                Assert.True(rows[1].FunBtn.isGray());
                Assert.True(hall.HaveRedMask(hall.ToggleBG[0]));
                Assert.True(NGUIHost.Click(Hall + "Single/Grid/aa/Btn"));
                s.RunUntil(() => !hall.HaveRedMask(hall.ToggleBG[0]));
                Assert.Equal(0, PadDataManager._rebatehallData.SingleChargeReceiveTimeData[60]);
            }
        }

        /// <summary>
        /// Today's cumulative rebate offers a top-up until today's top-ups reach its amount; the hall
        /// opened again then offers the claim, and the claim marks it taken, a re-login too.
        /// </summary>
        [Fact]
        public void RebateHallDailyCumulativeRebateIsClaimedOnceTodaysTopUpsReachIt()
        {
            using (var s = new GameSession("rebate2"))
            {
                Pad_RebateHall hall = OpenHall(s, "DailyCharge");
                Assert.True(hall.Panels[2].activeSelf);
                Assert.Equal("小充一笔", hall.DailyChargeBtnSprite.spriteName);
                // t_base_common_reward 100: 3 of item 10705 for 60 diamonds topped up today.
                Assert.Equal(10705, hall.DailyChargeGrid.GetComponentInChildren<GuiBagItem>().ItemId);

                s.Server.TopUp(60);
                s.RunUntil(() => PlayerManager.characterInfo.TodayPayDiamond == 60);
                Assert.True(NGUIHost.Click(Hall + "CloseBtn"));
                hall = OpenHall(s, "DailyCharge");
                Assert.Equal("领取", hall.DailyChargeBtnSprite.spriteName);
                Assert.True(NGUIHost.Click(Hall + "Daily/Btn"));
                s.RunUntil(() => hall.HaveReceiveSprite.activeSelf);
                Assert.False(hall.DailyChargeBtnSprite.gameObject.activeSelf);
                // Logged in again, today's claim still reads as taken.
                Assert.True(NGUIHost.Click(Hall + "CloseBtn"));
                SocialJobTests.Relogin(s, "rebate2");
                hall = OpenHall(s, "DailyCharge");
                Assert.True(hall.HaveReceiveSprite.activeSelf);
                Assert.False(NGUIHost.Click(Hall + "Daily/Btn"));
            }
        }

        /// <summary>
        /// The level investment previews each level's share of the amount offered; invested (paid in
        /// diamonds), a level reached gives its share in bound diamonds (one not reached takes no click),
        /// and a raised investment pays it the rest.
        /// </summary>
        [Fact]
        public void RebateHallLevelInvestmentIsMadeRaisedAndAReachedLevelClaimed()
        {
            using (var s = new GameSession("rebate3"))
            {
                Pad_RebateHall hall = OpenHall(s, "UpgradeInvest");
                Assert.True(hall.Panels[1].activeSelf);
                InvestItem[] rows = hall.UpgradeInvestGrid.GetComponentsInChildren<InvestItem>();
                // t_base_level_invest: levels 1, 10 and 20 pay back 50, 100 and 150 percent.
                Assert.Equal(new[] { "500", "1000", "1500" }, rows.Select(r => r.Num.text));
                Assert.Equal("0", hall.CurInvest.text);
                s.Server.TopUp(2900);
                s.RunUntil(() => PlayerManager.characterInfo.yb == 3000);

                Assert.True(NGUIHost.Click(Hall + "Upgrade/InvestBtn"));
                s.RunUntil(() => hall.CurInvest.text == "1000");
                s.RunUntil(() => rows[0].state == InvestItem.State.CanReceive);
                Assert.Equal(InvestItem.State.NotReceive, rows[1].state);
                // Level 10's locked button (a zero-size collider) takes no click and pays nothing.
                Assert.False(NGUIHost.Click(Hall + "Upgrade/Grid/" + rows[1].name + "/Btn"));
                Assert.True(NGUIHost.Click(Hall + "Upgrade/Grid/" + rows[0].name + "/Btn"));
                s.RunUntil(() => rows[0].state == InvestItem.State.HaveReceive);
                Assert.Equal("已领取", rows[0].BtnLab.text);
                Assert.Equal("500", rows[0].Num.text);
                Assert.Equal(550, PlayerManager.characterInfo.bndyb);

                Assert.Equal("2000", hall.WantInvest.text);
                Assert.True(NGUIHost.Click(Hall + "Upgrade/InvestBtn"));
                s.RunUntil(() => hall.CurInvest.text == "3000" && rows[0].state == InvestItem.State.CanReceive);
                Assert.True(NGUIHost.Click(Hall + "Upgrade/Grid/" + rows[0].name + "/Btn"));
                s.RunUntil(() => rows[0].Num.text == "1500");
                Assert.Equal(1550, PlayerManager.characterInfo.bndyb);
                Assert.Equal(0, PlayerManager.characterInfo.yb);
            }
        }

        /// <summary>
        /// The week investment shows its seven days; bought, today is day 1 and its share is claimed.
        /// </summary>
        [Fact]
        public void RebateHallWeekInvestmentIsBoughtAndTodaysShareClaimed()
        {
            using (var s = new GameSession("rebate4"))
            {
                Pad_RebateHall hall = OpenHall(s, "WeekInvest");
                Assert.True(hall.Panels[3].activeSelf);
                WeekInvestItem[] days = hall.WeekInvestGrid.GetComponentsInChildren<WeekInvestItem>();
                Assert.Equal(new[] { "200", "50", "50", "50", "50", "50", "50" }, days.Select(d => d.Num.text));
                Assert.Equal("0/7", hall.WeekCurDay.text);
                Assert.Equal("立即抢购", hall.RushBuyBtnLab.text);

                Assert.True(NGUIHost.Click(Hall + "Week/BuyBtn"));
                s.RunUntil(() => hall.WeekCurDay.text == "1/7");
                Assert.Equal("已购买", hall.RushBuyBtnLab.text);
                Assert.True(days.Skip(1).All(d => d.FunBtn.isGray()));
                // Tomorrow's locked button (a zero-size collider) takes no click; today's share is paid.
                Assert.False(NGUIHost.Click(Hall + "Week/Grid/" + days[1].name + "#1/Btn"));
                Assert.True(NGUIHost.Click(Hall + "Week/Grid/" + days[0].name + "/Btn"));
                s.RunUntil(() => days[0].BtnLab.text == "已领取");
                Assert.NotEqual("已领取", days[1].BtnLab.text);
            }
        }

        /// <summary>
        /// The daily boxes tab shows the boxes for sale (t_base_common_reward REWARD_TYPE 111), each
        /// box's rewards on a click. Today's free box is taken once.
        /// </summary>
        [Fact]
        public void RebateHallDailyBoxesShowTheirRewardsAndTheFreeBoxIsTakenOnce()
        {
            using (var s = new GameSession("rebate5"))
            {
                Pad_RebateHall hall = OpenHall(s, "DailyTehui");
                Assert.True(hall.Panels[4].activeSelf);
                TehuiBox[] boxes = hall.DailyTehuiGrid.GetComponentsInChildren<TehuiBox>();
                Assert.Equal(new[] { "Box1", "Box3", "Box6" }, boxes.Select(b => b.Box.spriteName));
                Assert.True(NGUIHost.Click(Hall + "Tehui/Scroll/Grid/Tehui(Clone)#1/Box"));
                Assert.True(hall.TehuiBoxPanel.activeSelf);
                Assert.Equal(new[] { 10705, 145010 }, hall.TehuiBoxRewardGrid.GetComponentsInChildren<GuiBagItem>().Select(i => i.ItemId));
                Assert.True(NGUIHost.Click(Hall + "Tehui/BoxPanel/CloseBtn"));

                Assert.Equal("[f3ec98]点击领取", hall.DailyBoxLab.text);
                Assert.True(NGUIHost.Click(Hall + "Tehui/DailyBox"));
                s.RunUntil(() => hall.DailyBoxLab.text == "[f96657]今日已领取");
                Assert.False(hall.DailyBox.activeSelf);
                Assert.True(hall.DailyBoxClose.activeSelf);
            }
        }

        /// <summary>
        /// The sign-in plug-in logs in once the SDK reported its start-up (the stand-in reports it when
        /// the listener is set); the stand-in refuses the login (code 3), so the game's login callback
        /// is never answered.
        /// </summary>
        [Fact]
        public void AnSdkLoginEndsNotLoggedIn()
        {
            GameObject sdk = new GameObject("AnySDKUser");
            sdk.AddComponent<anysdk.AnySDK_UersPlugin>();
            PlayerLoop.RunFrames(1);
            string answer = null;
            PlatformSdkManager.Instance.Connector.Login(text => answer = "in " + text, text => answer = "failed " + text);
            StringWriter log = new StringWriter();
            TextWriter stdout = Console.Out;
            Console.SetOut(log);
            try
            {
                anysdk.AnySDK_UersPlugin.login();
                PlayerLoop.RunFrames(3);
            }
            finally
            {
                Console.SetOut(stdout);
                UnityEngine.Object.Destroy(sdk);
                PlayerLoop.RunFrames(1);
            }
            Assert.Contains("登陆失败回调", log.ToString());
            Assert.Null(answer);
        }
    }
}
