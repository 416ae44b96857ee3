/*
 * Loads every config table into static containers and parses reward strings against the item
 * table. Load assigns each property by passing Table(name), a ByteArray over that file's bytes, to
 * the matching container's constructor, which does the row parsing. Until Load runs every
 * container property is null. GetItemInfoData and getFullItems look items up in ItemContainer, so
 * they need Load to have run first. Load is the only place in this class that writes the
 * properties.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Holds every config table the game reads, one container per table, filled by Load when the game
/// starts. Each table is one file, resources/config/t_base_&lt;table&gt;.dat: an int version, an int row
/// count, then the rows in the order their bean's read() takes them.
/// </summary>
public class LoadConfigManager
{
    /// <summary>
    /// Folder of the table files: config/ beside StreamingAssets in the data folder.
    /// </summary>
    public static string ConfigPath
    {
        // GetDirectoryName yields the parent of StreamingAssets, so for a streaming path ending in
        // Game_Data/StreamingAssets the result ends in Game_Data/config; the path is rebuilt on
        // every access.
        get { return Path.Combine(Path.GetDirectoryName(Application.streamingAssetsPath), "config"); }
    }

    /// <summary>
    /// All these properties stay null until Load; the private setters leave Load as the only
    /// writer, and calling Load again swaps in new containers while references taken earlier keep
    /// the old ones.
    /// </summary>
    public static T_base_activeContainer ActiveContainer { get; private set; }
    public static T_base_baohu_expContainer baohuExpContainer { get; private set; }
    public static T_base_besetContainer BesetContainer { get; private set; }
    public static T_base_buffContainer BuffContainer { get; private set; }
    public static T_base_buff_showContainer BuffShowContainer { get; private set; }
    public static T_base_calendar_activityContainer CalendarActivityContainer { get; private set; }
    public static T_base_chapter_rewardContainer ChapterRewardContainer { get; private set; }
    public static T_base_character_classContainer CharacterClassContainer { get; private set; }
    public static T_base_common_constantContainer CommonConstantContainer { get; private set; }
    public static T_base_common_num_priceContainer CommonNumPriceContainer { get; private set; }
    public static T_base_common_rewardContainer CommonRewardContainer { get; private set; }
    public static T_base_composeContainer ComposeContainer { get; private set; }
    public static T_base_daily_activityContainer DailyActivityContainer { get; private set; }
    public static T_base_daily_taskContainer DailyTaskContainer { get; private set; }
    public static T_base_delaydamageshowContainer DelayDamageShowContainer { get; private set; }
    public static T_base_dungeonContainer DungeonContainer { get; private set; }
    /// <summary>
    /// The container type's name begins with a lowercase t; Load fills it from
    /// t_base_equipment_chain.
    /// </summary>
    public static t_base_equipment_chainContainer EquipmentChainContainer { get; private set; }
    public static T_base_error_codeContainer ErrorCodeContainer { get; private set; }
    public static T_base_exchange_shopContainer ExchangeShopContainer { get; private set; }
    public static T_base_fashionContainer FashionContainer { get; private set; }
    public static T_base_fighter_propertyContainer FighterPropertyContainer { get; private set; }
    public static T_base_forgeContainer ForgeContainer { get; private set; }
    public static T_base_forge_rewardContainer ForgeRewardContainer { get; private set; }
    public static T_base_fz_skillContainer FzSkillContainer { get; private set; }
    public static T_base_game_taskContainer GameTaskContainer { get; private set; }
    public static T_base_generalContainer generalContainer { get; private set; }
    /// <summary>
    /// The property name does not follow the table name; Load fills it from t_base_guild_jianzhu.
    /// </summary>
    public static T_base_guild_jianzhuContainer GuildBuildContainer { get; private set; }
    public static T_base_guildContainer GuildContainer { get; private set; }
    public static T_base_guild_donateContainer GuildDonateContainer { get; private set; }
    public static T_base_guild_quizContainer GuildQuizContainer { get; private set; }
    public static T_base_guild_skillContainer GuildSkillContainer { get; private set; }
    public static T_base_instanceContainer InstanceContainer { get; private set; }
    public static T_base_itemContainer ItemContainer { get; private set; }
    public static T_base_item_packageContainer ItemPackageContainer { get; private set; }
    public static T_base_jctContainer JctContainer { get; private set; }
    public static T_base_jump_pointContainer Jump_pointContainer { get; private set; }
    public static T_base_level_investContainer LevelInvestContainer { get; private set; }
    public static T_base_lhjfContainer lhjfContainer { get; private set; }
    public static T_base_linkContainer LinkContainer { get; private set; }
    public static T_base_lucky_treasury_showContainer LuckyTreasuryShowContainer { get; private set; }
    public static T_base_mapContainer MapContainer { get; private set; }
    public static T_base_map_effectContainer mapeffectContainer { get; private set; }
    public static T_base_map_triggerContainer mapTriggerContainer { get; private set; }
    public static T_base_menu_authorityContainer MenuAuthorityContainer { get; private set; }
    public static T_base_messageContainer MessageContainer { get; private set; }
    public static T_base_modelshowContainer ModelShowContainer { get; private set; }
    public static T_base_monsterContainer MonsterContainer { get; private set; }
    public static T_base_mscollectionContainer MscollectionContainer { get; private set; }
    public static T_base_msrefitContainer msrefitContainer { get; private set; }
    public static T_base_npcContainer NpcContainer { get; private set; }
    public static T_base_offline_expContainer offLineExpContainer { get; private set; }
    public static T_base_open_activityContainer OpenActivityContainer { get; private set; }
    public static T_base_open_panelContainer openPanelContainer { get; private set; }
    public static T_base_partner_chainContainer PartnerChainContainer { get; private set; }
    public static T_base_partnerContainer PartnerContainer { get; private set; }
    public static T_base_partner_costContainer PartnerCostContainer { get; private set; }
    public static T_base_partner_genlvlContainer PartnerGenlvlContainer { get; private set; }
    public static T_base_partner_proContainer PartnerProContainer { get; private set; }
    public static T_base_partner_starrateContainer PartnerStarrateContainer { get; private set; }
    public static T_base_realmContainer RealmContainer { get; private set; }
    public static T_base_scene_monsterContainer SceneMonsterContainer { get; private set; }
    public static T_base_scene_skillContainer SceneSkillContainer { get; private set; }
    public static T_base_sevendayaimContainer SevenDayAimContainer { get; private set; }
    public static T_base_shopContainer ShopContainer { get; private set; }
    public static T_base_skill_buffContainer SkillBuffContainer { get; private set; }
    public static T_base_skill_catagoryContainer SkillCatagoryContainer { get; private set; }
    /// <summary>
    /// Unlike the others this property has no Container suffix; it holds the
    /// t_base_skill_damagetrigger table.
    /// </summary>
    public static T_base_skill_damagetriggerContainer SkillDamageTrigger { get; private set; }
    public static T_base_skill_releaseContainer SkillReleaseContainer { get; private set; }
    /// <summary>
    /// Filled from t_base_starability, and the next property from t_base_starability_level, despite
    /// the starEquip names.
    /// </summary>
    public static T_base_starabilityContainer starEquipContainer { get; private set; }
    public static T_base_starability_levelContainer starEquipLvContainer { get; private set; }
    public static T_base_strong_costContainer StrongCostContainer { get; private set; }
    public static T_base_strongerContainer StrongerContainer { get; private set; }
    public static T_base_strong_proContainer StrongProContainer { get; private set; }
    public static T_base_systemopenContainer systemOpenContainer { get; private set; }
    public static T_base_system_setContainer SystemSetContainer { get; private set; }
    /// <summary>
    /// Filled from t_base_starrune_level, which the property name does not reflect.
    /// </summary>
    public static T_base_starrune_levelContainer StarSpiritUpLevelContainer { get; private set; }
    public static T_base_sz_skillContainer SzSkillContainer { get; private set; }
    public static T_base_team_srcContainer TeamSrcContainer { get; private set; }
    public static T_base_tehui_showContainer TehuiShowContainer { get; private set; }
    public static T_base_thiefContainer thiefContainer { get; private set; }
    public static T_base_titleContainer TitleContainer { get; private set; }
    public static T_base_trade_marketContainer TradeMarketContainer { get; private set; }
    public static T_base_wingContainer wingContainer { get; private set; }
    public static T_base_wing_xilianContainer wingXiLianContainer { get; private set; }
    public static T_base_world_bossContainer WorldBossContainer { get; private set; }
    public static T_base_xilian_additionContainer xilianAddContainer { get; private set; }
    public static T_base_xilian_costContainer XilianCostContainer { get; private set; }
    public static T_base_xilian_show_lvlContainer XilianShowLevelContainer { get; private set; }
    public static T_base_xilian_show_proContainer XilianShowProContainer { get; private set; }
    /// <summary>
    /// Filled from t_base_yiji; the property name does not follow the table name.
    /// </summary>
    public static T_base_yijiContainer xxyjContainer { get; private set; }
    public static T_base_zd_skillContainer ZdSkillContainer { get; private set; }
    public static T_base_zldtContainer ZldtContainer { get; private set; }

    /// <summary>
    /// Builds every container from its file. A table with no file loads empty.
    /// </summary>
    public static void Load()
    {
        // Each line reads and parses one whole file synchronously on the calling thread. If a
        // container constructor throws, Load stops there: properties assigned earlier keep their
        // new containers and later ones keep their previous values, null on a first load.
        ActiveContainer = new T_base_activeContainer(Table("t_base_active"));
        baohuExpContainer = new T_base_baohu_expContainer(Table("t_base_baohu_exp"));
        BesetContainer = new T_base_besetContainer(Table("t_base_beset"));
        BuffContainer = new T_base_buffContainer(Table("t_base_buff"));
        BuffShowContainer = new T_base_buff_showContainer(Table("t_base_buff_show"));
        CalendarActivityContainer = new T_base_calendar_activityContainer(Table("t_base_calendar_activity"));
        ChapterRewardContainer = new T_base_chapter_rewardContainer(Table("t_base_chapter_reward"));
        CharacterClassContainer = new T_base_character_classContainer(Table("t_base_character_class"));
        CommonConstantContainer = new T_base_common_constantContainer(Table("t_base_common_constant"));
        CommonNumPriceContainer = new T_base_common_num_priceContainer(Table("t_base_common_num_price"));
        CommonRewardContainer = new T_base_common_rewardContainer(Table("t_base_common_reward"));
        ComposeContainer = new T_base_composeContainer(Table("t_base_compose"));
        DailyActivityContainer = new T_base_daily_activityContainer(Table("t_base_daily_activity"));
        DailyTaskContainer = new T_base_daily_taskContainer(Table("t_base_daily_task"));
        DelayDamageShowContainer = new T_base_delaydamageshowContainer(Table("t_base_delaydamageshow"));
        DungeonContainer = new T_base_dungeonContainer(Table("t_base_dungeon"));
        EquipmentChainContainer = new t_base_equipment_chainContainer(Table("t_base_equipment_chain"));
        ErrorCodeContainer = new T_base_error_codeContainer(Table("t_base_error_code"));
        ExchangeShopContainer = new T_base_exchange_shopContainer(Table("t_base_exchange_shop"));
        FashionContainer = new T_base_fashionContainer(Table("t_base_fashion"));
        FighterPropertyContainer = new T_base_fighter_propertyContainer(Table("t_base_fighter_property"));
        ForgeContainer = new T_base_forgeContainer(Table("t_base_forge"));
        ForgeRewardContainer = new T_base_forge_rewardContainer(Table("t_base_forge_reward"));
        FzSkillContainer = new T_base_fz_skillContainer(Table("t_base_fz_skill"));
        GameTaskContainer = new T_base_game_taskContainer(Table("t_base_game_task"));
        generalContainer = new T_base_generalContainer(Table("t_base_general"));
        GuildBuildContainer = new T_base_guild_jianzhuContainer(Table("t_base_guild_jianzhu"));
        GuildContainer = new T_base_guildContainer(Table("t_base_guild"));
        GuildDonateContainer = new T_base_guild_donateContainer(Table("t_base_guild_donate"));
        GuildQuizContainer = new T_base_guild_quizContainer(Table("t_base_guild_quiz"));
        GuildSkillContainer = new T_base_guild_skillContainer(Table("t_base_guild_skill"));
        InstanceContainer = new T_base_instanceContainer(Table("t_base_instance"));
        ItemContainer = new T_base_itemContainer(Table("t_base_item"));
        ItemPackageContainer = new T_base_item_packageContainer(Table("t_base_item_package"));
        JctContainer = new T_base_jctContainer(Table("t_base_jct"));
        Jump_pointContainer = new T_base_jump_pointContainer(Table("t_base_jump_point"));
        LevelInvestContainer = new T_base_level_investContainer(Table("t_base_level_invest"));
        lhjfContainer = new T_base_lhjfContainer(Table("t_base_lhjf"));
        LinkContainer = new T_base_linkContainer(Table("t_base_link"));
        LuckyTreasuryShowContainer = new T_base_lucky_treasury_showContainer(Table("t_base_lucky_treasury_show"));
        MapContainer = new T_base_mapContainer(Table("t_base_map"));
        mapeffectContainer = new T_base_map_effectContainer(Table("t_base_map_effect"));
        mapTriggerContainer = new T_base_map_triggerContainer(Table("t_base_map_trigger"));
        MenuAuthorityContainer = new T_base_menu_authorityContainer(Table("t_base_menu_authority"));
        MessageContainer = new T_base_messageContainer(Table("t_base_message"));
        ModelShowContainer = new T_base_modelshowContainer(Table("t_base_modelshow"));
        MonsterContainer = new T_base_monsterContainer(Table("t_base_monster"));
        MscollectionContainer = new T_base_mscollectionContainer(Table("t_base_mscollection"));
        msrefitContainer = new T_base_msrefitContainer(Table("t_base_msrefit"));
        NpcContainer = new T_base_npcContainer(Table("t_base_npc"));
        offLineExpContainer = new T_base_offline_expContainer(Table("t_base_offline_exp"));
        OpenActivityContainer = new T_base_open_activityContainer(Table("t_base_open_activity"));
        openPanelContainer = new T_base_open_panelContainer(Table("t_base_open_panel"));
        PartnerChainContainer = new T_base_partner_chainContainer(Table("t_base_partner_chain"));
        PartnerContainer = new T_base_partnerContainer(Table("t_base_partner"));
        PartnerCostContainer = new T_base_partner_costContainer(Table("t_base_partner_cost"));
        PartnerGenlvlContainer = new T_base_partner_genlvlContainer(Table("t_base_partner_genlvl"));
        PartnerProContainer = new T_base_partner_proContainer(Table("t_base_partner_pro"));
        PartnerStarrateContainer = new T_base_partner_starrateContainer(Table("t_base_partner_starrate"));
        RealmContainer = new T_base_realmContainer(Table("t_base_realm"));
        SceneMonsterContainer = new T_base_scene_monsterContainer(Table("t_base_scene_monster"));
        SceneSkillContainer = new T_base_scene_skillContainer(Table("t_base_scene_skill"));
        SevenDayAimContainer = new T_base_sevendayaimContainer(Table("t_base_sevendayaim"));
        ShopContainer = new T_base_shopContainer(Table("t_base_shop"));
        SkillBuffContainer = new T_base_skill_buffContainer(Table("t_base_skill_buff"));
        SkillCatagoryContainer = new T_base_skill_catagoryContainer(Table("t_base_skill_catagory"));
        SkillDamageTrigger = new T_base_skill_damagetriggerContainer(Table("t_base_skill_damagetrigger"));
        SkillReleaseContainer = new T_base_skill_releaseContainer(Table("t_base_skill_release"));
        starEquipContainer = new T_base_starabilityContainer(Table("t_base_starability"));
        starEquipLvContainer = new T_base_starability_levelContainer(Table("t_base_starability_level"));
        StrongCostContainer = new T_base_strong_costContainer(Table("t_base_strong_cost"));
        StrongerContainer = new T_base_strongerContainer(Table("t_base_stronger"));
        StrongProContainer = new T_base_strong_proContainer(Table("t_base_strong_pro"));
        systemOpenContainer = new T_base_systemopenContainer(Table("t_base_systemopen"));
        SystemSetContainer = new T_base_system_setContainer(Table("t_base_system_set"));
        StarSpiritUpLevelContainer = new T_base_starrune_levelContainer(Table("t_base_starrune_level"));
        SzSkillContainer = new T_base_sz_skillContainer(Table("t_base_sz_skill"));
        TeamSrcContainer = new T_base_team_srcContainer(Table("t_base_team_src"));
        TehuiShowContainer = new T_base_tehui_showContainer(Table("t_base_tehui_show"));
        thiefContainer = new T_base_thiefContainer(Table("t_base_thief"));
        TitleContainer = new T_base_titleContainer(Table("t_base_title"));
        TradeMarketContainer = new T_base_trade_marketContainer(Table("t_base_trade_market"));
        wingContainer = new T_base_wingContainer(Table("t_base_wing"));
        wingXiLianContainer = new T_base_wing_xilianContainer(Table("t_base_wing_xilian"));
        WorldBossContainer = new T_base_world_bossContainer(Table("t_base_world_boss"));
        xilianAddContainer = new T_base_xilian_additionContainer(Table("t_base_xilian_addition"));
        XilianCostContainer = new T_base_xilian_costContainer(Table("t_base_xilian_cost"));
        XilianShowLevelContainer = new T_base_xilian_show_lvlContainer(Table("t_base_xilian_show_lvl"));
        XilianShowProContainer = new T_base_xilian_show_proContainer(Table("t_base_xilian_show_pro"));
        xxyjContainer = new T_base_yijiContainer(Table("t_base_yiji"));
        ZdSkillContainer = new T_base_zd_skillContainer(Table("t_base_zd_skill"));
        // A new table needs a property above, a line here and its t_base_ file in ConfigPath; with
        // no file it loads empty and no error shows.
        ZldtContainer = new T_base_zldtContainer(Table("t_base_zldt"));
    }

    private static ByteArray Table(string name)
    {
        // For the name t_base_item this gives ConfigPath/t_base_item.dat. Because a missing file
        // falls back to the 8-byte buffer, two 4-byte ints, instead of throwing, a misspelled
        // table name yields an empty container without any error.
        string file = Path.Combine(ConfigPath, name + ".dat");
        // Version 0 and no rows.
        return new ByteArray(File.Exists(file) ? File.ReadAllBytes(file) : new byte[8]);
    }

    /// <summary>
    /// Parses one reward entry "type,itemId[,num[,bind]]" as ClanData.GetBagItem reads it (num 1
    /// when absent, bind "1" marks the item bound). Returns null when the entry is not in that form
    /// or its item is not in the item table.
    /// </summary>
    public static ItemInfoData GetItemInfoData(string data_)
    {
        // Null and the empty string both yield null.
        if (string.IsNullOrEmpty(data_))
        {
            return null;
        }
        // Split keeps empty fields, so in 1,,5 the id field is empty and fails to parse, which
        // rejects the entry.
        string[] fields = data_.Split(',');
        int id;
        // The default of 1 survives only when there is no third field; a third field that fails to
        // parse rejects the whole entry.
        int num = 1;
        // && binds tighter than ||, so the count is parsed only when a third field exists. The
        // first field, the type, is never parsed or checked. Trace: 1,1001,5,1 gives id 1001, num
        // 5, bound; 1,1001 gives num 1; 1,abc gives null. int.TryParse allows surrounding spaces
        // and a sign, so a count of 0 or -3 is returned as given.
        if (fields.Length < 2 || !int.TryParse(fields[1], out id) || fields.Length > 2 && !int.TryParse(fields[2], out num)
            || !ItemContainer.dict.ContainsKey(id.ToString()))
        {
            return null;
        }
        ItemInfoData info = new ItemInfoData();
        // Fields beyond the fourth are ignored.
        info.Id = id;
        info.Num = num;
        // Trim lets ' 1' count as bound; any other value, 2 or true included, leaves the item
        // unbound.
        info.IsBnd = fields.Length > 3 && fields[3].Trim() == "1";
        return info;
    }

    /// <summary>
    /// Parses a reward string of entries joined by ';', skipping entries GetItemInfoData rejects.
    /// Returns null when no entry is left.
    /// </summary>
    public static List<ItemInfoData> getFullItems(string data)
    {
        List<ItemInfoData> items = new List<ItemInfoData>();
        // Null data becomes the empty string, whose split gives one empty entry that
        // GetItemInfoData rejects. A trailing ';' likewise adds an empty entry that is skipped.
        // Trace: 1,1001,2;1,9999 with 9999 not in the item table returns a list of one item, 1001
        // with count 2.
        foreach (string entry in (data ?? string.Empty).Split(';'))
        {
            ItemInfoData info = GetItemInfoData(entry);
            if (info != null)
            {
                items.Add(info);
            }
        }
        // Callers get null rather than an empty list, so they must check for null before
        // iterating.
        return items.Count > 0 ? items : null;
    }
}
