/// <summary>
/// The panels' data holders, one static per panel: each keeps what the server sent for its panel
/// while the panel itself may be closed.
/// </summary>
public class PadDataManager
{
    public static Pad_TeamData _teamData = new Pad_TeamData();

    public static Pad_SocialData _socialData = new Pad_SocialData();

    public static Pad_FirstChargeData _firstchargeData = new Pad_FirstChargeData();

    public static Pad_PartnerData _partnerData = new Pad_PartnerData();

    public static Pad_SystemSetData _systemSetData = new Pad_SystemSetData();

    public static Pad_RebateHallData _rebatehallData = new Pad_RebateHallData();

    public static Pad_BuildEquipData _buildEquip = new Pad_BuildEquipData();

    public static Pad_ActiveData _activeData = new Pad_ActiveData();

    public static Pad_StarEquipData _starEquipData = new Pad_StarEquipData();

    public static Pad_RuinsData _RuinsData = new Pad_RuinsData();

    public static Pad_SkillData _skillData = new Pad_SkillData();

    public static MissionData _missionData = new MissionData();

    public static Pad_WelFareData _welfareData = new Pad_WelFareData();

    public static Pad_MechanicalArmorData _mechanicalArmorData = new Pad_MechanicalArmorData();

    public static Pad_BossData _bossData = new Pad_BossData();

    public static Pad_PlayerShopData _playerShopData = new Pad_PlayerShopData();

    public static Pad_SpecialPackageData _specialpackageData = new Pad_SpecialPackageData();

    public static Pad_CampFightData _campfightData = new Pad_CampFightData();

    public static Pad_BagData _bagData = new Pad_BagData();

    public static Pad_SevenDayTargetData _sevendaytarget = new Pad_SevenDayTargetData();

    public static Pad_GameBoxData _gameboxData = new Pad_GameBoxData();

    public static Pad_GuildFreightData _guildFreightData = new Pad_GuildFreightData();

    public static Pad_DragonData _dragonData = new Pad_DragonData();

    public static Pad_WingRaisingData _wingRaisingData = new Pad_WingRaisingData();

    public static Pad_RoleInfoData _roleInfoData = new Pad_RoleInfoData();

    public static Pad_FashionShowData _fasionShow = new Pad_FashionShowData();

    public static Pad_SpliceArmorData _spliceArmorData = new Pad_SpliceArmorData();

    public static Pad_XunBaoData _xunBaoData = new Pad_XunBaoData();

    public static Pad_StarTreasureData _starTreasureData = new Pad_StarTreasureData();

    public static Pad_NpcData _npcData = new Pad_NpcData();

    /// <summary>
    /// Builds the holders' lists from the config tables and what the login data set (server open
    /// time, character id; the partner catalogue, whose icons the partner ranking shows), and asks for the friend list (the social holder's, read by
    /// SRelationGetListHandler); run once after login (SystemManager.InitGameData).
    /// </summary>
    public static void InitData()
    {
        _firstchargeData.InitData();
        _activeData.InitDungeonData();
        _bossData.InitBossData();
        _gameboxData.InitGameBoxData();
        _rebatehallData.InitRebateHallData();
        _starEquipData.InitData();
        _partnerData.initIlluPartnerData();
        _roleInfoData.InitStepsData();
        _sevendaytarget.InitBaseData();
        CServicesRelation.SendRelationGetList();
    }
}
