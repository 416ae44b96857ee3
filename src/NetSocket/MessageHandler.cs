/*
 * Turns an incoming network message, given as its integer id and raw bytes, into a handler object
 * that is ready to use. A static table maps each known id to a handler class. Handler looks the id
 * up, creates a new instance of that class by reflection, passes it the bytes and returns it. The
 * static constructor fills the table once, and the runtime finishes that before Handler can first
 * read it; nothing else in this class writes to the table afterwards. Ids with no entry are logged
 * at debug level and return null, so callers must check the result before using it.
 */
using System;
using System.Collections.Generic;

using Mogo.Util;

namespace NetSocket
{
    /// <summary>
    /// Both members are static, so the class works as one process-wide registry and factory.
    /// Nothing here depends on creating an instance of it.
    /// </summary>
    public class MessageHandler
    {
        /// <summary>
        /// The key is the message id and the value is the concrete handler type. Storing a Type
        /// rather than a shared object gives every dispatched message its own fresh instance.
        /// readonly fixes only the reference; the dictionary itself could still change, but the
        /// code here writes to it only from the static constructor. Lookups are by hash, so the
        /// order of the Add calls below has no effect on dispatch, and large gaps between ids cost
        /// nothing.
        /// </summary>
        private static readonly Dictionary<int, Type> s_portals = new Dictionary<int, Type>(); 

        static int[] arrMsg = { 2003, 3016, 3017 };

        /// <summary>
        /// Dictionary.Add throws ArgumentException when a key is already present. Registering the
        /// same id twice therefore makes this static constructor fail. The runtime then throws
        /// TypeInitializationException on every later use of MessageHandler, which stops all
        /// dispatch and not just the duplicated id. typeof is resolved when the code is built, so a
        /// misspelled handler type breaks the build rather than this constructor.
        /// </summary>
        static MessageHandler()
        {
            // 999 is the smallest key in the table and 12001 the largest. Ids need not be
            // contiguous or start at zero, because nothing indexes an array by id.
            s_portals.Add(999,typeof(Handler.SExceptionMsgHandler));
            s_portals.Add(4022,typeof(Handler.SHeartBeatCheckHandler));
            // The login ids here are not in numeric order: 1032 comes before 1011, and 1039 before
            // 1037. That is harmless, because only the key and type of each pair matter.
            s_portals.Add(1032,typeof(Handler.SUserLoginNewHandler));
            // Not every registered class ends in Handler; SUserLogout, SEnterMap and SSynPath are
            // examples. The name does not matter. The class only has to pass the IMessageHandler
            // cast and have a constructor Activator can call, and both are checked at dispatch
            // time, not here.
            s_portals.Add(1011,typeof(Handler.SUserLogout));
            s_portals.Add(1015,typeof(Handler.SUserLoginErrorHandler));
            s_portals.Add(1039,typeof(Handler.SUserRequestDataNew));
            s_portals.Add(1037,typeof(Handler.SUserDeletePlayerHandler));
            s_portals.Add(4102,typeof(Handler.SUserRegisterPreventHandler));
            s_portals.Add(1004,typeof(Handler.SSelectGenderHandler));
            s_portals.Add(1008,typeof(Handler.SSelectCampHandler));
            s_portals.Add(1006,typeof(Handler.SSelectCareerHandler));
            s_portals.Add(3411,typeof(Handler.SEnterXLZDHandler));
            s_portals.Add(3412,typeof(Handler.SSynXLZDKillMonsHandler));
            s_portals.Add(3413,typeof(Handler.SRefNextXLZDMonsNoticeHandler));
            s_portals.Add(3414,typeof(Handler.SXLZDActOverHandler));
            s_portals.Add(3371,typeof(Handler.SEnterJHPDHandler));
            s_portals.Add(3372,typeof(Handler.SSynJHPDBossHpHandler));
            s_portals.Add(3374,typeof(Handler.SSynJHPDGetExpHandler));
            // 3373 is added after 3374 in this block. Reordering these lines would change nothing
            // at runtime, since the dictionary keeps no useful order for lookups.
            s_portals.Add(3373,typeof(Handler.SJHPDActOverHandler));
            // This block registers 3504, 3505 and 3507, while SReqGuildBattleDataHandler under
            // 3502 is added much further down with the other data requests. A gap in a block does
            // not mean the id is unregistered. Search the whole table before reusing a number.
            s_portals.Add(3504,typeof(Handler.SEnterGuidBattleHandler));
            s_portals.Add(3505,typeof(Handler.SGuildBattleDoorOpenHandler));
            s_portals.Add(3507,typeof(Handler.SReceiveGuildBattleRewardHandler));
            s_portals.Add(3351,typeof(Handler.SEnterQZBGHandler));
            s_portals.Add(3353,typeof(Handler.SOpenQZBGBoxHandler));
            s_portals.Add(3354,typeof(Handler.SQZBGBoxOpenedHandler));
            s_portals.Add(3355,typeof(Handler.SQZBGBoxRefreshHandler));
            s_portals.Add(3356,typeof(Handler.SQZBGActOverHandler));
            s_portals.Add(3358,typeof(Handler.SStartOpenQZBGBoxHandler));
            s_portals.Add(3391,typeof(Handler.SEnterHLDZHandler));
            s_portals.Add(3393,typeof(Handler.SHLDZActOverHandler));
            // The camp war ids are split across the table. 3434 and 3435 are here, 3431, 3433 and
            // 3437 are with the data requests further down, and 3439 sits among the instance
            // entries. Any of them added a second time would trip the duplicate-key failure
            // described for the constructor.
            s_portals.Add(3434,typeof(Handler.SRefreshCampWarRankHandler));
            s_portals.Add(3435,typeof(Handler.SCampActOverHandler));
            s_portals.Add(3481,typeof(Handler.SEnterWLXZHandler));
            s_portals.Add(3482,typeof(Handler.SSynWLXZStepHandler));
            s_portals.Add(3485,typeof(Handler.SWLXZOverHandler));
            s_portals.Add(3487,typeof(Handler.SJiaoFeiStateHandler));
            s_portals.Add(2020,typeof(Handler.SSynMapPlayerNumHandler));
            s_portals.Add(7002,typeof(Handler.SSendChatHandler));
            s_portals.Add(3037,typeof(Handler.SGetBossAuctionIDListHandler));
            s_portals.Add(3039,typeof(Handler.SGetAuctionHandler));
            s_portals.Add(3041,typeof(Handler.SAuctionBidHandler));
            s_portals.Add(3042,typeof(Handler.SAuctionStateHandler));
            s_portals.Add(3044,typeof(Handler.SAuctionGetLast15Handler));
            s_portals.Add(11401,typeof(Handler.SStartXunBaoHandler));
            s_portals.Add(11405,typeof(Handler.SGetXunBaoRewardHandler));
            s_portals.Add(11403,typeof(Handler.SExchangePointHandler));
            s_portals.Add(11407,typeof(Handler.SSynJifenHandler));
            // The backpack entries use 6002 to 6021, but 6020 is added after the storage entries
            // rather than in this group. Numeric neighbours are not always line neighbours in this
            // table.
            s_portals.Add(6002,typeof(Handler.SGetBackPackListHandler));
            s_portals.Add(6004,typeof(Handler.STidyBackPackHandler));
            s_portals.Add(6021,typeof(Handler.SSynPlayerBackPackPartHandler));
            s_portals.Add(6014,typeof(Handler.SSynPlayerBackPackDeleteHandler));
            s_portals.Add(6008,typeof(Handler.SOpenBackPackGridHandler));
            s_portals.Add(6011,typeof(Handler.SSynPlayerBackPackHandler));
            s_portals.Add(6108,typeof(Handler.SStorageOpenHandler));
            s_portals.Add(6106,typeof(Handler.SStorageGetBackPackListHandler));
            s_portals.Add(6104,typeof(Handler.STidyStorageHandler));
            s_portals.Add(6110,typeof(Handler.SStorageBuyHandler));
            s_portals.Add(6020,typeof(Handler.SSelectItemInfoHandler));
            s_portals.Add(11034,typeof(Handler.SPartnerGetInfoHandler));
            s_portals.Add(6121,typeof(Handler.SForgeUpLevelHandler));
            s_portals.Add(6123,typeof(Handler.SShowForgeInfoHandler));
            s_portals.Add(6125,typeof(Handler.SResetForgeHandler));
            s_portals.Add(6135,typeof(Handler.SPutDrugHandler));
            s_portals.Add(6133,typeof(Handler.SShowDrugInfoHandler));
            s_portals.Add(6136,typeof(Handler.SGetBloodPoolNumHandler));
            s_portals.Add(6127,typeof(Handler.SForgeFusionHandler));
            s_portals.Add(6129,typeof(Handler.SForgeStartHandler));
            s_portals.Add(6141,typeof(Handler.SGetForgeDiamondHandler));
            s_portals.Add(6131,typeof(Handler.SForgeGetRewardHandler));
            // 5905 is registered here between forge and shop entries, while 5904 is registered
            // with the blacksmith group further down. Check the neighbours of a number across the
            // whole list, not just in the group being edited.
            s_portals.Add(5905,typeof(Handler.SBaohuExp));
            s_portals.Add(7554,typeof(Handler.SShopBuyHandler));
            s_portals.Add(7552,typeof(Handler.SShopBuyLogHandler));
            s_portals.Add(8261,typeof(Handler.SShopExchangeHandler));
            s_portals.Add(6202,typeof(Handler.SEquipmentGetListHandler));
            s_portals.Add(6206,typeof(Handler.SEquipmentPutOnHandler));
            s_portals.Add(6205,typeof(Handler.SSynPlayerEquipHandler));
            s_portals.Add(6208,typeof(Handler.SEquipmentDueHandler));
            s_portals.Add(6210,typeof(Handler.SEquipmentUpLevelHandler));
            s_portals.Add(6212,typeof(Handler.SEquipmentDevelopHandler));
            s_portals.Add(8702,typeof(Handler.SRelationGetListHandler));
            s_portals.Add(8706,typeof(Handler.SRelationDeleteHandler));
            s_portals.Add(8711,typeof(Handler.SRelationNoticeAddHandler));
            s_portals.Add(8709,typeof(Handler.SRelationRecommendFriendHandler));
            s_portals.Add(8707,typeof(Handler.SRelationSynAddHandler));
            s_portals.Add(8713,typeof(Handler.SRelationChatHandler));
            s_portals.Add(8718,typeof(Handler.SRelationDeleteContactHandler));
            s_portals.Add(8715,typeof(Handler.SRelationSearchHandler));
            // One feature group can span several separate id ranges. This blacksmith group uses
            // 5904, 6402–6404, 6603–6606, 6702–6706, 6802–6804 and 6952–6956.
            s_portals.Add(5904,typeof(Handler.SBlackSmithStrongHandler));
            s_portals.Add(6603,typeof(Handler.SBlackSmithOpenHoleHandler));
            s_portals.Add(6606,typeof(Handler.SBlackSmithBesetClearHandler));
            s_portals.Add(6604,typeof(Handler.SBlackSmithBesetHandler));
            s_portals.Add(6702,typeof(Handler.SBlackSmithAscriptionHandler));
            s_portals.Add(6706,typeof(Handler.SBlackSmithAscriptionUplevelHandler));
            s_portals.Add(6704,typeof(Handler.SBlackSmithAscriptionClearHandler));
            s_portals.Add(6952,typeof(Handler.SBlackSmithPetChangeJobHandler));
            s_portals.Add(6802,typeof(Handler.SBlackSmithEnchantHandler));
            s_portals.Add(6804,typeof(Handler.SBlackSmithEnchantClearHandler));
            s_portals.Add(6402,typeof(Handler.SBlackSmithComposeHandler));
            s_portals.Add(6404,typeof(Handler.SBlackSmithTiZhenHandler));
            s_portals.Add(6954,typeof(Handler.SBlackSmithWashItemHandler));
            s_portals.Add(6956,typeof(Handler.SBlackSmithWashConfirmItemHandler));
            // More handlers in the same 32xx range, 3206 and 3208, are added after the team block
            // rather than here. 2016 is added inside this group even though the other 20xx map ids
            // live elsewhere.
            s_portals.Add(3202,typeof(Handler.SReqInstanceDataHandler));
            s_portals.Add(3221,typeof(Handler.SBuyInsTimesHandler));
            s_portals.Add(3226,typeof(Handler.SInstanceSweepHandler));
            s_portals.Add(3216,typeof(Handler.SSynInsTimesHandler));
            s_portals.Add(3212,typeof(Handler.SEnterInstanceHandler));
            s_portals.Add(2016,typeof(Handler.SQuitMapHandler));
            s_portals.Add(3215,typeof(Handler.SSynInsMonsReqHandler));
            s_portals.Add(3439,typeof(Handler.SReceiveCampWarRewardHandler));
            s_portals.Add(3204,typeof(Handler.SInstanceNpcStateHandler));
            s_portals.Add(3304,typeof(Handler.SEnterJctHandler));
            s_portals.Add(3302,typeof(Handler.SReqJctDataHandler));
            s_portals.Add(3308,typeof(Handler.SSdJctHandler));
            s_portals.Add(3312,typeof(Handler.SSdJctAwardHandler));
            s_portals.Add(3315,typeof(Handler.SReqStopJctHandler));
            s_portals.Add(11006,typeof(Handler.SJhqyBuyUseTimesHandler));
            s_portals.Add(11008,typeof(Handler.SJhqyBuyCdTimeHandler));
            s_portals.Add(11002,typeof(Handler.SJhqyInfoHandler));
            s_portals.Add(11004,typeof(Handler.SJhqyRollHandler));
            s_portals.Add(11009,typeof(Handler.SJhqyResetHandler));
            // The combat and buff ids 3008, 3017, 3018, 3023 and 3052 are registered here. Further
            // 30xx ids such as 3001, 3003 and 3005 follow in the later monster and skill release
            // group, so the 30xx range is split across at least two places.
            s_portals.Add(3008,typeof(Handler.SBattleResultHandler));
            s_portals.Add(3018,typeof(Handler.SSkillBuffHandler));
            s_portals.Add(3023,typeof(Handler.SRemoveBuffHandler));
            s_portals.Add(3052,typeof(Handler.SSynItemBufferHandler));
            s_portals.Add(3017,typeof(Handler.SSynFighterAngerHandler));
            s_portals.Add(8423,typeof(Handler.SShowPlayerInfoHandler));
            s_portals.Add(4014,typeof(Handler.SSelectBasePlayerInfoHandler));
            s_portals.Add(8421,typeof(Handler.SShowPlayerSzInfoHandler));
            s_portals.Add(8420,typeof(Handler.SShowPlayerWxInfoHandler));
            s_portals.Add(4402,typeof(Handler.SGetOpenActDataHandler));
            s_portals.Add(4410,typeof(Handler.SGetOpenActRankDataHandler));
            s_portals.Add(4406,typeof(Handler.SReceiveOpenActRewardHandler));
            s_portals.Add(4415,typeof(Handler.SReceiveSevenDayAimRewardHandler));
            s_portals.Add(4417,typeof(Handler.SGetSevenDayRewardBoxHandler));
            s_portals.Add(4413,typeof(Handler.SGetSevenDayAimDataHandler));
            s_portals.Add(4411,typeof(Handler.SOpenActKillNumHandler));
            s_portals.Add(8401,typeof(Handler.SWorldNoticeInfoHandler));
            s_portals.Add(8402,typeof(Handler.SSystemPromptInfoHandler));
            // The view and path messages use 2003 to 2012 here. 2016, 2018, 2020, 2022, 2027 and
            // 2029 are each registered in other groups. The 20xx range as a whole is not
            // contiguous in this list.
            s_portals.Add(2005,typeof(Handler.SSynAroundDataHandler));
            s_portals.Add(2008,typeof(Handler.SRemoveAroundDataHandler));
            s_portals.Add(2012,typeof(Handler.SEnterMap));
            s_portals.Add(2006,typeof(Handler.SSomeBodyEnterView));
            s_portals.Add(2007,typeof(Handler.SSomeBodyLeaveView));
            s_portals.Add(2003,typeof(Handler.SSynPath));
            s_portals.Add(2022,typeof(Handler.SChangePKStateHandler));
            // The team group runs from here through SAgreeTeamLeaderHandler: 29 entries with ids
            // between 5202 and 5261, added in no numeric order.
            s_portals.Add(5204,typeof(Handler.SCreateTeamHandler));
            s_portals.Add(5226,typeof(Handler.SGetApplyListHandler));
            s_portals.Add(5261,typeof(Handler.SGetNearTeamHandler));
            s_portals.Add(5214,typeof(Handler.SJoinTeamHandler));
            s_portals.Add(5208,typeof(Handler.SLeaveTeamHandler));
            s_portals.Add(5202,typeof(Handler.SReqTeamDataHandler));
            s_portals.Add(5223,typeof(Handler.SSomeBodyApplyJoinHandler));
            s_portals.Add(5224,typeof(Handler.SSomeBodyInviteJoinHandler));
            s_portals.Add(5227,typeof(Handler.SSomeBodyJoinMyTeamHandler));
            s_portals.Add(5215,typeof(Handler.SSomeBodyJoinTeamHandler));
            s_portals.Add(5228,typeof(Handler.SSomeBodyLeaveMyTeamHandler));
            s_portals.Add(5216,typeof(Handler.SSomeBodyLeaveTeamHandler));
            s_portals.Add(5220,typeof(Handler.STeamLeaderChangeHandler));
            s_portals.Add(5206,typeof(Handler.SApplyJoinHandler));
            s_portals.Add(5219,typeof(Handler.STeamPlayerLoginHandler));
            s_portals.Add(5218,typeof(Handler.STeamPlayerExitHandler));
            s_portals.Add(5247,typeof(Handler.SGetAllTeamHandler));
            s_portals.Add(5210,typeof(Handler.SAgreeApplyTeamHandler));
            s_portals.Add(5212,typeof(Handler.SRefuseApplyTeamHandler));
            s_portals.Add(5251,typeof(Handler.SClearApplylistHandler));
            s_portals.Add(5249,typeof(Handler.SDisbandTeamHandler));
            s_portals.Add(5239,typeof(Handler.SChangeTeamInfoHandler));
            s_portals.Add(5243,typeof(Handler.SMateToTeamHandler));
            s_portals.Add(5241,typeof(Handler.SMateMemberHandler));
            s_portals.Add(5237,typeof(Handler.SFollowTeamleaderHandler));
            s_portals.Add(5253,typeof(Handler.SFollowSelfHandler));
            s_portals.Add(5255,typeof(Handler.STeamleaderPositionInfoHandler));
            s_portals.Add(5257,typeof(Handler.SApplyTeamLeaderHandler));
            s_portals.Add(5259,typeof(Handler.SAgreeTeamLeaderHandler));
            s_portals.Add(3206,typeof(Handler.SAgreeJoinInstanceHandler));
            s_portals.Add(3208,typeof(Handler.SOpenInstanceHandler));
            // Property sync uses three neighbouring ids that are far apart in this list: 4001 is
            // added with the VIP entries, 4002 here, and 4003 near the end.
            s_portals.Add(4002,typeof(Handler.SSynPropertyHandler));
            s_portals.Add(7427,typeof(Handler.SGetNewTitleHandler));
            s_portals.Add(7421,typeof(Handler.SGetTitleDataHandler));
            s_portals.Add(7426,typeof(Handler.SLoseTitleHandler));
            s_portals.Add(7425,typeof(Handler.SPutDownTitleHandler));
            s_portals.Add(7423,typeof(Handler.SPutOnTitleHandler));
            s_portals.Add(7419,typeof(Handler.SSynPlayerTitleHandler));
            s_portals.Add(2101,typeof(Handler.SSynPlayerStyle));
            s_portals.Add(7314,typeof(Handler.SCheckTransferFlagHandler));
            s_portals.Add(7312,typeof(Handler.STransferLevelHandler));
            s_portals.Add(7429,typeof(Handler.SChangeRoleNameHandler));
            // The monster and player combat ids here fall between 3001 and 3022. Some ids, such as
            // 3015 and 3016, are consecutive while others are skipped. Only the numbers listed
            // here have handlers.
            s_portals.Add(3009,typeof(Handler.SGetMonsterDeadTimeHandler));
            s_portals.Add(3006,typeof(Handler.SMonsterDeadHandler));
            s_portals.Add(3001,typeof(Handler.SMonsterReliveHandler));
            s_portals.Add(3019,typeof(Handler.SPlayerDeadHandler));
            s_portals.Add(3021,typeof(Handler.SPlayerRevivalHandler));
            s_portals.Add(3003,typeof(Handler.SSyncReleaseSkill));
            s_portals.Add(3005,typeof(Handler.SReleaseSkill));
            s_portals.Add(3022,typeof(Handler.SSomebodyRevivalHandler));
            s_portals.Add(3010,typeof(Handler.SKillMonsterDropHandler));
            s_portals.Add(3014,typeof(Handler.SRemoveDropHandler));
            s_portals.Add(3012,typeof(Handler.SFetchKillMonsRewardHandler));
            s_portals.Add(3015,typeof(Handler.SSynFighterHP));
            s_portals.Add(3016,typeof(Handler.SSynFighterMP));
            s_portals.Add(3046,typeof(Handler.SGetLuckBossHandler));
            // The skill group uses 6302 to 6326, plus 6235 for SPutOnStatusSkillHandler. 6235 is
            // numerically next to the equipment ids but is registered here.
            s_portals.Add(6302,typeof(Handler.SGetSkillDataHandler));
            s_portals.Add(6326,typeof(Handler.SGetSkillPosDataHandler));
            s_portals.Add(6323,typeof(Handler.SPutOnSkillPosHandler));
            s_portals.Add(6308,typeof(Handler.SZDSkillUpgrade));
            s_portals.Add(6304,typeof(Handler.SBDSkillUpgrade));
            s_portals.Add(6312,typeof(Handler.SFZSkillUpgrade));
            s_portals.Add(6306,typeof(Handler.SBDSkillResetHandler));
            s_portals.Add(6321,typeof(Handler.SPutOffSkillPosHandler));
            s_portals.Add(6235,typeof(Handler.SPutOnStatusSkillHandler));
            // The mail ids are 8303, 8306, 8307 and 8308. 8304 and 8305 are not registered, so
            // messages with those ids would take the null path in Handler.
            s_portals.Add(8303,typeof(Handler.SGetInboxPageHandler));
            s_portals.Add(8307,typeof(Handler.SNoticeHaveNewMailHandler));
            s_portals.Add(8308,typeof(Handler.SSynInboxUpdateHandler));
            s_portals.Add(8306,typeof(Handler.SDelMailByIdHandler));
            // The guild group covers ids from 8102 to 8186 and is not sorted. For example, 8155
            // comes after 8158 even though it lies between 8154 and 8158 in value.
            s_portals.Add(8104,typeof(Handler.SGetGuildListHandler));
            s_portals.Add(8108,typeof(Handler.SGuildJoinHandler));
            s_portals.Add(8102,typeof(Handler.SGetGuildInfoHandler));
            s_portals.Add(8124,typeof(Handler.SGuildQuitHandler));
            s_portals.Add(8106,typeof(Handler.SGuildCreatHandler));
            s_portals.Add(8128,typeof(Handler.SDeleteGuildHandler));
            s_portals.Add(8126,typeof(Handler.SUpdateNoticeHandler));
            s_portals.Add(8120,typeof(Handler.SGuildSetAutoJoinHandler));
            s_portals.Add(8114,typeof(Handler.SGuildGetApplyListHandler));
            s_portals.Add(8112,typeof(Handler.SGuildDealApplyHandler));
            s_portals.Add(8110,typeof(Handler.SGuildGetMemberHandler));
            s_portals.Add(8138,typeof(Handler.SGuildLogHandler));
            s_portals.Add(8130,typeof(Handler.SGuildImpeachmentHandler));
            s_portals.Add(8117,typeof(Handler.SGuildChangePositionHandler));
            s_portals.Add(8118,typeof(Handler.SGuildChangeLeaderHandler));
            s_portals.Add(8122,typeof(Handler.SGuildDeleteMemberHandler));
            s_portals.Add(8132,typeof(Handler.SGuildDonateHandler));
            s_portals.Add(8136,typeof(Handler.SGuildGetSalaryHandler));
            s_portals.Add(8134,typeof(Handler.SGuildUpLevelHandler));
            s_portals.Add(8156,typeof(Handler.SGuildGetTaskHandler));
            s_portals.Add(8154,typeof(Handler.SSYNGuildTaskHandler));
            s_portals.Add(8158,typeof(Handler.SGuildTaskRefreshHandler));
            s_portals.Add(8155,typeof(Handler.SYNGuildTaskStateHandler));
            s_portals.Add(8202,typeof(Handler.SGuildShopExchangeLogHandler));
            s_portals.Add(8204,typeof(Handler.SShopGuildExchangeHandler));
            s_portals.Add(8140,typeof(Handler.SGuildSkillHandler));
            s_portals.Add(8142,typeof(Handler.SGuildUpSkillLevelHandler));
            s_portals.Add(8160,typeof(Handler.SGuildGetInviteListHandler));
            s_portals.Add(8165,typeof(Handler.SGuildGetBuildInfoHandler));
            s_portals.Add(8167,typeof(Handler.SGuildBuildUplevelHandler));
            s_portals.Add(8169,typeof(Handler.SGuildGetMyCarrySelect));
            s_portals.Add(8173,typeof(Handler.SGuildGetHelpOtherCarrySelect));
            s_portals.Add(8175,typeof(Handler.SGuildWaitHelp));
            s_portals.Add(8171,typeof(Handler.SGuildSubmitOne));
            s_portals.Add(8177,typeof(Handler.SGuildSubmitAll));
            s_portals.Add(8183,typeof(Handler.SGuildQuestion));
            s_portals.Add(8185,typeof(Handler.SGiveQuestionAnswer));
            s_portals.Add(8179,typeof(Handler.SGuildActivityRollHandler));
            s_portals.Add(8181,typeof(Handler.SGuildAcceptExpHandler));
            s_portals.Add(8162,typeof(Handler.SGuildGetInviteToGuildHandler));
            s_portals.Add(8186,typeof(Handler.SGuildChuangongFinishHandler));
            // The welfare ids in the 95xx, 97xx, 98xx and 99xx ranges are interleaved with 84xx
            // gift ids in this group. Group membership follows the handler's feature, not the id
            // range.
            s_portals.Add(9502,typeof(Handler.SWelfareHallSignInfoHandler));
            s_portals.Add(9506,typeof(Handler.SWelfareHallSignReplenishHandler));
            s_portals.Add(9504,typeof(Handler.SWelfareHallSignHandler));
            s_portals.Add(9802,typeof(Handler.SWelfareHallOfflineGetBackHandler));
            s_portals.Add(9508,typeof(Handler.SWelfareHallSignReceiveHandler));
            s_portals.Add(9902,typeof(Handler.SActiveInfoHandler));
            s_portals.Add(8409,typeof(Handler.SGetReceivedDownAPPHandler));
            s_portals.Add(8419,typeof(Handler.SReceiveDownAPPRewardHandler));
            s_portals.Add(9906,typeof(Handler.SActiveRewardBoxHandler));
            s_portals.Add(9904,typeof(Handler.SActiveReceiveHandler));
            s_portals.Add(9907,typeof(Handler.SActiveItemInfoHandler));
            s_portals.Add(9706,typeof(Handler.SGetHallResourceInfoHandler));
            s_portals.Add(9702,typeof(Handler.SGetResourceHandler));
            s_portals.Add(8413,typeof(Handler.SGetLevelUpGiftHandler));
            s_portals.Add(8411,typeof(Handler.SGetLevelUpGiftStateHandler));
            s_portals.Add(8417,typeof(Handler.SGetOnlineGiftStateHandler));
            s_portals.Add(8415,typeof(Handler.SGetOnlineGiftHandler));
            s_portals.Add(9704,typeof(Handler.SGetAllResourceOneKeyHandler));
            s_portals.Add(10002,typeof(Handler.SActCodeUseHandler));
            // The task group uses 5001 to 5052 here, while 5054 is added after the gather and
            // daily data entries. Related ids can be registered far from each other.
            s_portals.Add(5009,typeof(Handler.SGetPlayerTaskHandler));
            s_portals.Add(5052,typeof(Handler.SGetDailyTaskRewardHandler));
            s_portals.Add(5050,typeof(Handler.SGetNewDailyTaskInfoHandler));
            s_portals.Add(5011,typeof(Handler.SSubmitTaskHandler));
            s_portals.Add(5046,typeof(Handler.SSynPlayerTaskTrackHandler));
            s_portals.Add(5005,typeof(Handler.SAcceptTaskHandler));
            s_portals.Add(5003,typeof(Handler.SGetAcceptableTaskListHandle));
            s_portals.Add(5001,typeof(Handler.SGetUpdatePlayerTaskHandle));
            s_portals.Add(5024,typeof(Handler.SAcceptDailyTaskHandler));
            s_portals.Add(5015,typeof(Handler.SSubmitDailyTaskHandler));
            s_portals.Add(5017,typeof(Handler.SRefreshTaskStarHandler));
            s_portals.Add(3025,typeof(Handler.SStartGatherHandler));
            s_portals.Add(3028,typeof(Handler.SFinishGatherHandler));
            s_portals.Add(3036,typeof(Handler.SGetGatherRewardHandler));
            s_portals.Add(4011,typeof(Handler.SSynPlayerDailyDataHandler));
            s_portals.Add(4012,typeof(Handler.SSynPlayerDailyDataResetHandler));
            s_portals.Add(12001,typeof(Handler.SCommonSynEventHandler));
            s_portals.Add(5054,typeof(Handler.SGetDeleteTaskHandler));
            // All eleven rank ids, from 4302 to 4322, are even numbers, and they are added in no
            // numeric order.
            s_portals.Add(4302,typeof(Handler.SGetBattleRankHandler));
            s_portals.Add(4322,typeof(Handler.SGetClanRankHandler));
            s_portals.Add(4310,typeof(Handler.SGetFashionRankHandler));
            s_portals.Add(4308,typeof(Handler.SGetRealmRankHandler));
            s_portals.Add(4304,typeof(Handler.SGetPlayerLevelRankHandler));
            s_portals.Add(4312,typeof(Handler.SGetMarryRankHandler));
            s_portals.Add(4306,typeof(Handler.SGetJctRankHandler));
            s_portals.Add(4316,typeof(Handler.SGetPartnerRankHandler));
            s_portals.Add(4314,typeof(Handler.SGetEquipRankHandler));
            s_portals.Add(4320,typeof(Handler.SGetJinjieRankHandler));
            s_portals.Add(4318,typeof(Handler.SGetGuildvitalityRankHandler));
            s_portals.Add(4504,typeof(Handler.SGetTreasuryStorageDataHandler));
            s_portals.Add(4506,typeof(Handler.SLuckyTreasuryLotteryHandler));
            s_portals.Add(4510,typeof(Handler.STidyLtStorageHandler));
            s_portals.Add(4508,typeof(Handler.SReceiveStorageItemHandler));
            s_portals.Add(4502,typeof(Handler.SGetLuckyTreasuryLogHandler));
            // The trade market group has 13 entries with ids between 8502 and 8527. Not every
            // class name here ends in Handler; STradeMarketListHandle ends in Handle.
            s_portals.Add(8502,typeof(Handler.STradeMarketListHandle));
            s_portals.Add(8512,typeof(Handler.SSynTradeMarketDiamondHandler));
            s_portals.Add(8510,typeof(Handler.STradeMarketBuyHandler));
            s_portals.Add(8504,typeof(Handler.STradeMarketPlayerListHandler));
            s_portals.Add(8518,typeof(Handler.STradeMarketNoticeHandler));
            s_portals.Add(8508,typeof(Handler.STradeMarketGetBackHandler));
            s_portals.Add(8517,typeof(Handler.STradeMarketLogHandler));
            s_portals.Add(8506,typeof(Handler.STradeMarketSellHandler));
            s_portals.Add(8514,typeof(Handler.SSynTradeMarketUpdateHandler));
            s_portals.Add(8521,typeof(Handler.STradeMarketOpenHandler));
            s_portals.Add(8523,typeof(Handler.STradeMarketBuyMarketGridHandler));
            s_portals.Add(8525,typeof(Handler.STradeMarketSearchHandler));
            s_portals.Add(8527,typeof(Handler.STradeMarketGetItemShowPrice));
            s_portals.Add(7202,typeof(Handler.SWuxunUplevelHandler));
            s_portals.Add(6502,typeof(Handler.SFashionGetListHandler));
            s_portals.Add(6505,typeof(Handler.SSynPlayerFashionHandler));
            s_portals.Add(6508,typeof(Handler.SFashionDueHandler));
            s_portals.Add(7102,typeof(Handler.SXunshouUplevelHandler));
            s_portals.Add(3261,typeof(Handler.SReqWorldBossDataHandler));
            s_portals.Add(3251,typeof(Handler.SReqZldtDataHandler));
            s_portals.Add(3253,typeof(Handler.SEnterZLDTHandler));
            s_portals.Add(3256,typeof(Handler.SZldtBuyTimeHandler));
            s_portals.Add(3257,typeof(Handler.SSynZldtKillNumHandler));
            s_portals.Add(3262,typeof(Handler.SSynBossDeadHandler));
            s_portals.Add(3263,typeof(Handler.SRefreshBossDmgRank));
            s_portals.Add(2018,typeof(Handler.SMapTransferHandler));
            s_portals.Add(3431,typeof(Handler.SReqCampWarDataHandler));
            s_portals.Add(3502,typeof(Handler.SReqGuildBattleDataHandler));
            s_portals.Add(3484,typeof(Handler.SReqWlxzDataHandler));
            s_portals.Add(3437,typeof(Handler.SReqCampWarRankDataHandler));
            s_portals.Add(3433,typeof(Handler.SEnterCampWarHandler));
            s_portals.Add(8802,typeof(Handler.SVipBuyHandler));
            s_portals.Add(8804,typeof(Handler.SVipReceiveFirstHandler));
            s_portals.Add(8811,typeof(Handler.SReceiveFirstPay));
            s_portals.Add(8852,typeof(Handler.SGetPlayerWealthExtHandler));
            s_portals.Add(8808,typeof(Handler.SSupervipBuy));
            s_portals.Add(8813,typeof(Handler.SReceiveSupervipDiamondHandler));
            s_portals.Add(4001,typeof(Handler.SSynFighterPropertyHandler));
            s_portals.Add(9602,typeof(Handler.SDiscountPackageInfoHandler));
            s_portals.Add(9604,typeof(Handler.SDiscountPackageBuyHandler));
            // The rebate ids span 9002–9006, 9102–9106, 9202, 9302–9304 and 9402–9403 within one
            // group. As everywhere in this table, the spacing between them carries no meaning for
            // dispatch.
            s_portals.Add(9102,typeof(Handler.SRebateHallLevelInvesInfoHandler));
            s_portals.Add(9004,typeof(Handler.SRebateHallWeekInvesInfotHandler));
            s_portals.Add(9104,typeof(Handler.SRebateHallLevelInvestHandler));
            s_portals.Add(9106,typeof(Handler.SRebateHallLevelInvestReceiveHandler));
            s_portals.Add(9006,typeof(Handler.SRebateHallWeekInvestReceiveHandler));
            s_portals.Add(9002,typeof(Handler.SRebateHallWeekInvestHandler));
            s_portals.Add(9403,typeof(Handler.SRebateHallTHLBFlagHandler));
            s_portals.Add(9402,typeof(Handler.SRebateHallDaySumPayReceiveHandler));
            s_portals.Add(9202,typeof(Handler.SRebateHallSinglePayReceiveHandler));
            s_portals.Add(9304,typeof(Handler.SRebateHallOpenSumPayInfoHandler));
            s_portals.Add(9302,typeof(Handler.SRebateHallOpenSumPayReceiveHandler));
            s_portals.Add(4602,typeof(Handler.SMountOperationHandler));
            s_portals.Add(4016,typeof(Handler.SSelectPlayerFacade));
            // The partner handlers are not confined to the 110xx range. 6314, 6316, 3029 and 3034
            // are also partner types, and 11034 is registered much earlier next to the storage
            // entries.
            s_portals.Add(11024,typeof(Handler.SPartnerUpLevel));
            s_portals.Add(11022,typeof(Handler.SPartnerUpZIZHI));
            s_portals.Add(11026,typeof(Handler.SPartnerFUTI));
            s_portals.Add(11028,typeof(Handler.SPartnerDetach));
            s_portals.Add(6314,typeof(Handler.SPartnerUpSkill));
            s_portals.Add(6316,typeof(Handler.SPartnerRemoveSkill));
            s_portals.Add(11030,typeof(Handler.SPartnerFight));
            s_portals.Add(3029,typeof(Handler.SPartnerDeadHandler));
            s_portals.Add(11032,typeof(Handler.SPartnerChangeName));
            s_portals.Add(3034,typeof(Handler.SSynFighterPartnerHP));
            s_portals.Add(11044,typeof(Handler.SMsRefitGetInfoListHandler));
            s_portals.Add(11046,typeof(Handler.SMsRefitUpgradeHandler));
            s_portals.Add(3032,typeof(Handler.SSynArmorCollection));
            s_portals.Add(11083,typeof(Handler.SStartDragon));
            s_portals.Add(11081,typeof(Handler.SGetDragonData));
            s_portals.Add(11085,typeof(Handler.SGetDragonReward));
            // The star equipment and star spirit ids run from 11313 to 11344 with gaps, and they
            // are not in order. For example, 11333 and 11325 come after 11338.
            s_portals.Add(11313,typeof(Handler.SShwoStarEquipInfo));
            s_portals.Add(11315,typeof(Handler.SActiveStarEquip));
            s_portals.Add(11317,typeof(Handler.SInlayStarEquip));
            s_portals.Add(11319,typeof(Handler.SUpLevelStarEquip));
            s_portals.Add(11321,typeof(Handler.SUpStepStarEquip));
            s_portals.Add(11323,typeof(Handler.SDressStarEquip));
            s_portals.Add(11334,typeof(Handler.SInlayStarEquipClear));
            s_portals.Add(11340,typeof(Handler.SComposeStarEquip));
            s_portals.Add(11336,typeof(Handler.SOffDressStarEquip));
            s_portals.Add(11338,typeof(Handler.SStarEquipUpgradeSkill));
            s_portals.Add(11333,typeof(Handler.SGetStarSpirit));
            s_portals.Add(11325,typeof(Handler.SChangeStarSpirit));
            s_portals.Add(11327,typeof(Handler.SUpLevelStarSpirit));
            s_portals.Add(11329,typeof(Handler.SDrawStarSpirit));
            s_portals.Add(11342,typeof(Handler.SInlayStarSpirit));
            s_portals.Add(11344,typeof(Handler.SOffInlayStarSpirit));
            s_portals.Add(11101,typeof(Handler.SShowXingHaiHuntInfoHandler));
            s_portals.Add(11103,typeof(Handler.SStartXingHaiHuntHandler));
            s_portals.Add(11105,typeof(Handler.SStarRuinsInfoHandler));
            s_portals.Add(11109,typeof(Handler.SStartRuinsBuyTimesHandler));
            s_portals.Add(11107,typeof(Handler.SStartRuinsHandler));
            s_portals.Add(11111,typeof(Handler.SStartRuinsResetTimeHandler));
            s_portals.Add(11202,typeof(Handler.SWingUplevelHandler));
            s_portals.Add(11204,typeof(Handler.SWingXilianHandler));
            s_portals.Add(11206,typeof(Handler.SWingConfirmxilianHandler));
            s_portals.Add(11208,typeof(Handler.SWingWearHandler));
            s_portals.Add(9908,typeof(Handler.SGetRedPointHandler));
            // 1034 is registered here, apart from the other 10xx login ids near the top. This
            // shows again that sorting or grouping is not required for the lookup to work.
            s_portals.Add(1034,typeof(Handler.SReConnectionHandler));
            s_portals.Add(2029,typeof(Handler.SGetWaBaoRewardHandler));
            s_portals.Add(4003,typeof(Handler.SSynOtherProperty));
            s_portals.Add(2027,typeof(Handler.SSetMonsterPositon));
            s_portals.Add(3031,typeof(Handler.SSynFighterHD));
            // These are the last registrations, and new ones can be added anywhere in this
            // constructor. Each new id must be absent from the whole table, and its type needs a
            // parameterless constructor and must implement IMessageHandler.
            s_portals.Add(2502,typeof(Handler.SStartJump));
            s_portals.Add(2503,typeof(Handler.SEndJump));
        }

        /// <summary>
        /// The handler is built in three steps: look up the type for messageId, create a new
        /// instance of it, and call buildMessage with the same bytes and id. Each call returns a
        /// separate object, so no state is shared between two messages of the same id. The return
        /// value is null only when messageId has no entry. Exceptions from creating or building the
        /// handler are not caught here and reach the caller.
        /// </summary>
        public static Handler.IMessageHandler Handler(byte[] data, int messageId)
        {
            // Starting at null lets an unregistered id fall through to the single null check below
            // without a separate branch.
            Handler.IMessageHandler imh = null;
            Type type;
            // TryGetValue is used instead of the indexer so that an unknown id does not throw
            // KeyNotFoundException. For example, id 4022 finds SHeartBeatCheckHandler, and an id
            // missing from the table leaves imh null.
            if (s_portals.TryGetValue(messageId, out type))
            {
                // Activator.CreateInstance throws MissingMethodException if the registered type
                // has no public parameterless constructor. The cast throws InvalidCastException if
                // the type does not implement IMessageHandler. Neither problem is caught here, and
                // neither shows up until a message with that id arrives.
                imh = (Handler.IMessageHandler)Activator.CreateInstance(type);
            }

            // For the ordinary classes registered above, CreateInstance returns an object or
            // throws. Reaching this branch therefore means the id was not found in the table.
            if (imh == null)
            {
                // The log line is the id followed by the literal text. For example, id 12345
                // produces "12345 . imh is Null". The data bytes are not logged.
                LoggerHelper.Debug(messageId + " . imh is Null",true);
                // The payload is not read at all for unknown ids, so callers must treat null as an
                // unhandled message.
                return null;
            }

            // The handler receives both the raw bytes and the id before it is returned, so the
            // caller gets an object that already holds this message's data. Any exception thrown
            // while building passes straight to the caller.
            imh.buildMessage(data, messageId);

            // The returned object is owned by the caller; this class keeps no reference to it.
            return imh;
        }
    }
}
