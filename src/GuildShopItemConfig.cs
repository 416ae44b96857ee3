    /// <summary>
    /// Plain data holder of four int fields and a BagItem.
    /// </summary>
    public class GuildShopItemConfig
    {
        public int shopId;

        public int needLevel;

        public int maxNum;

        public int price;

        public BagItem bagitem;
    }
