/// <summary>
/// Static holders for each area's data object, created when the class is first used and shared by
/// all code that reads these fields. Dispos swaps every one for a fresh instance, so state from an
/// earlier session is dropped. Code that kept a reference to an old object still sees that old
/// object, not the new one.
/// </summary>
public class GameDataManager
{
	public static LevelData levelData = new LevelData();

	public static DMissionData dmissionData = new DMissionData();

	public static AchivesData achivesData = new AchivesData();

	public static ChatData chatData = new ChatData();

	public static MailData mailData = new MailData();

	public static PlayerFunData playerFunData = new PlayerFunData();

	public static ActivityData activityData = new ActivityData();

	public static NewActivityData newActivityData = new NewActivityData();

	public static AwardData awardData = new AwardData();

	public static ClanData clanData = new ClanData();

	public static WorldBossData worldboss = new WorldBossData();

	public static ItemData itemData = new ItemData();

	public static LotteryData lotteryData = new LotteryData();

	public static CardData cardData = new CardData();

	public static OlAwardData olAwardData = new OlAwardData();

	public static RankData rankData = new RankData();

	public static LGUINewKfActivityData lguiNewKfActivityData = new LGUINewKfActivityData();

	public static TradeData tradeData = new TradeData();

	public static IntegralMallData integralmallData = new IntegralMallData();

	public static CopyMapData copymapData = new CopyMapData();

	/// <summary>
	/// Replaces each field above in the same order as it is declared; it also resets two
	/// PadDataManager fields that are not declared here.
	/// </summary>
	public static void Dispos()
	{
		GameDataManager.levelData = new LevelData();
		GameDataManager.dmissionData = new DMissionData();
		GameDataManager.achivesData = new AchivesData();
		GameDataManager.chatData = new ChatData();
		GameDataManager.mailData = new MailData();
		GameDataManager.playerFunData = new PlayerFunData();
		GameDataManager.activityData = new ActivityData();
		GameDataManager.newActivityData = new NewActivityData();
		GameDataManager.awardData = new AwardData();
		GameDataManager.clanData = new ClanData();
		GameDataManager.worldboss = new WorldBossData();
		GameDataManager.itemData = new ItemData();
		GameDataManager.lotteryData = new LotteryData();
		GameDataManager.cardData = new CardData();
		GameDataManager.olAwardData = new OlAwardData();
		GameDataManager.rankData = new RankData();
		GameDataManager.lguiNewKfActivityData = new LGUINewKfActivityData();
		GameDataManager.tradeData = new TradeData();
		GameDataManager.integralmallData = new IntegralMallData();
		GameDataManager.copymapData = new CopyMapData();
		// The team is the role's: a new role starts without the one an earlier role left.
		PadDataManager._teamData = new Pad_TeamData();
		// So is the trade market shop: its shelf cells bought (MyShelfItemNum) and listings.
		PadDataManager._playerShopData = new Pad_PlayerShopData();
	}
}
