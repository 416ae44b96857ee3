/*
 * Defines a protobuf message type that has no fields and serves as the holder for a nested
 * MessageID enum of numeric IDs. The class does nothing with data: writing produces zero bytes,
 * reading skips and drops every field it meets, and any two non-null instances compare equal. Its
 * descriptor is the first message type listed in MessageReflection's file descriptor. The static
 * parser builds a fresh instance for each decode. The enum groups its values into numeric blocks,
 * and within a block a C-prefixed entry is often followed by an S-prefixed entry of the same
 * action one value higher.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>
  ///*
  ///消息id枚举
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwMessageEnum : pb::IMessage<obretix_wwMessageEnum> {
    /// <summary>
    /// Shared by every caller through the Parser property. The factory lambda gives each parse its
    /// own new instance, so two parsed results never share an object. Because the type has no
    /// fields, every parsed instance equals a default-constructed one.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwMessageEnum> _parser = new pb::MessageParser<obretix_wwMessageEnum>(() => new obretix_wwMessageEnum());

    /// <summary>
    /// There is nothing to initialise. With no fields, a new instance is already in the one state
    /// this type can have.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwMessageEnum() {
    }

    /// <summary>
    /// Chains to the parameterless constructor and copies no state, since the type holds none.
    /// Clone is built on this constructor, so whatever it copies is exactly what a clone receives.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwMessageEnum(obretix_wwMessageEnum other) : this() {
    }

    /// <summary>
    /// Lets callers decode without naming the constructor, for example by calling Parser.ParseFrom
    /// on a byte array. Each call returns a new instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwMessageEnum> Parser { get { return _parser; } }

    /// <summary>
    /// The static descriptor lets reflection-based code, such as the JSON formatter, inspect this
    /// type without needing an instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message declared in the schema that MessageReflection describes,
      // because a file descriptor lists its message types in declaration order. If that order
      // changes, this index must follow, or the descriptor will describe a different type.
      get { return global::Com.Message.MessageReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// This explicit interface implementation forwards to the static property. Access through
    /// IMessage and direct static access therefore return the same descriptor object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Returns a new object rather than this, so the caller gets a distinct reference even though
    /// its contents cannot differ from the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwMessageEnum Clone() {
      return new obretix_wwMessageEnum(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an argument of any other type into null, and the typed overload answers
      // null with false. Comparing with a string or another message type therefore yields false
      // instead of throwing.
      return Equals(other as obretix_wwMessageEnum);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwMessageEnum other) {
      // A null argument is never equal, which keeps the object.Equals contract.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference returns true at once, before any field comparison could run.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances count as equal, so new
      // obretix_wwMessageEnum().Equals(new obretix_wwMessageEnum()) is true.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and no field is folded in, so every instance hashes to 1. This agrees
      // with Equals, which treats all instances as equal, so dictionary and set lookups find a
      // match, although every instance lands in the same bucket.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message through the protobuf JSON formatter for debugging output. With no
      // fields, the text is an empty JSON object.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing because the message declares no fields. An encoded instance is zero bytes
    /// long, which agrees with CalculateSize returning 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // No field adds to the size, so the result is 0. A length-delimited write of this message
      // puts a single 0 length prefix and no body.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwMessageEnum other) {
      // A null source is ignored instead of raising an exception. A non-null source also changes
      // nothing, because there are no fields to copy.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Holds each field key as it is read. A key combines the field number with its wire type.
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, and that 0 ends
      // the loop. Any other value is a real field key.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every field is unknown to this type, so each one is skipped according to its wire
            // type and then dropped. Re-encoding a parsed instance therefore gives zero bytes even
            // when the input carried data. Malformed input still raises an exception from the
            // stream reader.
            input.SkipLastField();
            break;
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the obretix_wwMessageEnum message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// A member's number is what identifies it. The OriginalName attribute keeps the schema
      /// spelling, which the protobuf JSON formatter prints and the JSON parser accepts in place of
      /// the C# member name. Changing a number changes what an already encoded value means.
      /// Renaming only the C# member leaves both the number and the OriginalName as they were.
      /// </summary>
      public enum MessageID {
        /// <summary>
        /// Proto3 requires the first enum value to be zero, and zero is the default for any enum
        /// field that was never set. An unassigned field of this type therefore reads back as
        /// InitNoUse.
        /// </summary>
        [pbr::OriginalName("INIT_NO_USE")] InitNoUse = 0,
        /// <summary>
        /// Values 10 to 12 form a small block below the thousand-based groups. Here the S entry of
        /// an action sits one above its C entry: 10, then 11.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_STOP_SERVER")] CStopServer = 10,
        [pbr::OriginalName("obretix_wwS_STOP_SERVER")] SStopServer = 11,
        [pbr::OriginalName("obretix_wwS_SERVER_STOP_NOTICE")] SServerStopNotice = 12,
        /// <summary>
        /// 999 sits just below the first thousand-based block. If written as a protobuf varint it
        /// takes two bytes, as every value from 128 to 16383 does, while 10 to 12 fit in one byte.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_EXCEPTION_MSG")] SExceptionMsg = 999,
        /// <summary>
        ///1000到1999为登陆模块专用;
        /// </summary>
        [pbr::OriginalName("C_USER_LOGIN")] CUserLogin = 1001,
        /// <summary>
        /// 1002 follows 1001 by the usual step of one, as do 1003/1004 through 1007/1008. This
        /// entry and the one above it carry OriginalName strings without the prefix most neighbours
        /// use, and JSON output and name lookups use them exactly as spelled.
        /// </summary>
        [pbr::OriginalName("S_USER_LOGIN")] SUserLogin = 1002,
        [pbr::OriginalName("obretix_wwC_SELECT_GENDER")] CSelectGender = 1003,
        [pbr::OriginalName("obretix_wwS_SELECT_GENDER")] SSelectGender = 1004,
        [pbr::OriginalName("obretix_wwC_SELECT_CAREER")] CSelectCareer = 1005,
        [pbr::OriginalName("obretix_wwS_SELECT_CAREER")] SSelectCareer = 1006,
        [pbr::OriginalName("obretix_wwC_SELECT_CAMP")] CSelectCamp = 1007,
        [pbr::OriginalName("obretix_wwS_SELECT_CAMP")] SSelectCamp = 1008,
        /// <summary>
        /// The next S entry, 1011, has a different name. Nothing in the enum links the two, so any
        /// pairing exists only in the code that handles these IDs.
        /// </summary>
        [pbr::OriginalName("C_EXIT_GAME")] CExitGame = 1010,
        [pbr::OriginalName("obretix_wwS_USER_LOGOUT")] SUserLogout = 1011,
        /// <summary>
        /// 1015 and 1020 have no C entry at the value below them, because 1014 and 1019 are
        /// unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_LOGIN_ERROR")] SLoginError = 1015,
        [pbr::OriginalName("obretix_wwS_REFRESH_BASE_DATA")] SRefreshBaseData = 1020,
        [pbr::OriginalName("obretix_wwC_USER_LOGIN_NEW")] CUserLoginNew = 1031,
        [pbr::OriginalName("obretix_wwS_USER_LOGIN_NEW")] SUserLoginNew = 1032,
        [pbr::OriginalName("obretix_wwC_USER_RECONNECTION")] CUserReconnection = 1033,
        [pbr::OriginalName("obretix_wwS_USER_RECONNECTION")] SUserReconnection = 1034,
        /// <summary>
        /// Here the C entry takes the even value 1036 and the S entry the odd 1037, as 1038/1039 do
        /// next. Parity alone therefore does not separate C from S; only the member name does.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_USER_DELETE_PLAYER")] CUserDeletePlayer = 1036,
        [pbr::OriginalName("obretix_wwS_USER_DELETE_PLAYER")] SUserDeletePlayer = 1037,
        [pbr::OriginalName("obretix_wwC_USER_REQUEST_DATA_NEW")] CUserRequestDataNew = 1038,
        [pbr::OriginalName("obretix_wwS_USER_REQUEST_DATA_NEW")] SUserRequestDataNew = 1039,
        /// <summary>
        ///2000到2999为移动模块
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ENTER_MAP")] CEnterMap = 2001,
        /// <summary>
        /// 2002 pairs with 2003. CEnterMap at 2001 has no S entry at 2002; its S_ENTER_MAP namesake
        /// is 2012, so code cannot find that reply by adding one.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SYN_PATH")] CSynPath = 2002,
        [pbr::OriginalName("obretix_wwS_SYN_PATH")] SSynPath = 2003,
        /// <summary>
        /// 2004 has no S entry of the same name. The values 2005 to 2008 that follow are four S
        /// entries.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SYN_POS")] CSynPos = 2004,
        [pbr::OriginalName("obretix_wwS_SYN_AROUND_DATA")] SSynAroundData = 2005,
        [pbr::OriginalName("obretix_wwS_SOME_BODY_ENTER_VIEW")] SSomeBodyEnterView = 2006,
        [pbr::OriginalName("obretix_wwS_SOME_BODY_LEAVE_VIEM")] SSomeBodyLeaveViem = 2007,
        [pbr::OriginalName("obretix_wwS_REMOVE_AROUND_DATA")] SRemoveAroundData = 2008,
        /// <summary>
        ///2010
        /// </summary>
        [pbr::OriginalName("obretix_wwC_CHANGE_LINE")] CChangeLine = 2010,
        [pbr::OriginalName("obretix_wwC_CHANGE_MAP")] CChangeMap = 2011,
        /// <summary>
        /// SEnterMap at 2012 is eleven above CEnterMap at 2001. It also directly follows the two C
        /// entries at 2010 and 2011.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_ENTER_MAP")] SEnterMap = 2012,
        [pbr::OriginalName("obretix_wwC_REQ_AROUND_DATA")] CReqAroundData = 2013,
        [pbr::OriginalName("obretix_wwC_MAP_TRANSFER")] CMapTransfer = 2014,
        [pbr::OriginalName("obretix_wwC_QUIT_MAP")] CQuitMap = 2015,
        [pbr::OriginalName("obretix_wwS_QUIT_MAP")] SQuitMap = 2016,
        /// <summary>
        /// SMapTransfer is 2018, four above CMapTransfer at 2014. 2017 and 2019 are unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_MAP_TRANSFER")] SMapTransfer = 2018,
        [pbr::OriginalName("obretix_wwS_SYN_MAP_PLAYER_NUM")] SSynMapPlayerNum = 2020,
        [pbr::OriginalName("obretix_wwC_CHANGE_PK_MODE")] CChangePkMode = 2021,
        [pbr::OriginalName("obretix_wwS_CHANGE_PK_MODE")] SChangePkMode = 2022,
        [pbr::OriginalName("obretix_wwC_ENTER_SAFE_AREA")] CEnterSafeArea = 2023,
        /// <summary>
        /// 2024 is unassigned, so the two safe-area C entries differ by two (2023 and 2025), and
        /// neither has an S entry.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_LEAVE_SAFE_AREA")] CLeaveSafeArea = 2025,
        /// <summary>
        ///上报自动寻路控制器上怪物的位置
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SET_MONSTER_POSITION")] CSetMonsterPosition = 2026,
        /// <summary>
        /// 2027 follows 2026 by one, the usual C-to-S step.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SET_MONSTER_POSITION")] SSetMonsterPosition = 2027,
        /// <summary>
        ///宠物
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SYN_PARTNER_PATH")] CSynPartnerPath = 2028,
        /// <summary>
        /// 2029 is an S entry with no C entry at 2028. 2028 belongs to CSynPartnerPath.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_WABAO_AWARD")] SWabaoAward = 2029,
        /// <summary>
        ///2501，2502，2503冲突
        /// </summary>
        [pbr::OriginalName("obretix_wwC_JUMP")] CJump = 2051,
        /// <summary>
        /// 2502 and 2503 lie 451 and 452 above the jump C entry at 2051. The step-of-one pattern
        /// does not hold here.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_JUMP_BEGIN")] SJumpBegin = 2502,
        [pbr::OriginalName("obretix_wwS_JUMP_END")] SJumpEnd = 2503,
        /// <summary>
        ///2101，2102，2103冲突
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_PLAYER_STYLE")] SSynPlayerStyle = 2101,
        /// <summary>
        ///3000到3999为战斗模块
        /// </summary>
        [pbr::OriginalName("obretix_wwS_MONSTER_RELIVE")] SMonsterRelive = 3001,
        /// <summary>
        /// 3002 is the first C entry of the battle block, whose opening value 3001 is an S entry.
        /// The S_ namesake SReleaseSkill is 3005, three above, and 3003 holds a separately named
        /// sync entry.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_RELEASE_SKILL")] CReleaseSkill = 3002,
        /// <summary>
        /// This OriginalName lacks the prefix used by the entries around it. JSON text for this
        /// value uses that exact string.
        /// </summary>
        [pbr::OriginalName("S_SYNC_RELEASE_SKILL")] SSyncReleaseSkill = 3003,
        /// <summary>
        /// 3004 is unassigned, which makes the three-value gap between 3002 and 3005.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_RELEASE_SKILL")] SReleaseSkill = 3005,
        [pbr::OriginalName("obretix_wwS_MONSTER_DEAD")] SMonsterDead = 3006,
        [pbr::OriginalName("obretix_wwC_MONSTER_DEAD_TIME")] CMonsterDeadTime = 3007,
        /// <summary>
        /// 3009 is declared before 3008. Declaration order does not change any value, so code that
        /// switches on or looks up these numbers sees 3007, 3008 and 3009 whatever order they are
        /// listed in.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_MONSTER_DEAD_TIME")] SMonsterDeadTime = 3009,
        /// <summary>
        /// 3008 lies between CMonsterDeadTime at 3007 and its namesake at 3009, so that pair
        /// differs by two.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_BATTLE_RESULT")] SBattleResult = 3008,
        [pbr::OriginalName("obretix_wwS_KILL_MONS_DROP")] SKillMonsDrop = 3010,
        /// <summary>
        /// 3011 and 3012 are the one step-of-one pair among the drop entries. 3010 and 3014 are S
        /// entries on their own, and 3013 is unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_FETCH_KILL_MONS_REWARD")] CFetchKillMonsReward = 3011,
        [pbr::OriginalName("obretix_wwS_FETCH_KILL_MONS_REWARD")] SFetchKillMonsReward = 3012,
        [pbr::OriginalName("obretix_wwS_REMOVE_DROP")] SRemoveDrop = 3014,
        /// <summary>
        /// 3015 to 3019 form five S entries in a row with no C entry between them.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_FIGHTER_HP")] SSynFighterHp = 3015,
        [pbr::OriginalName("obretix_wwS_SYN_FIGHTER_MP")] SSynFighterMp = 3016,
        [pbr::OriginalName("obretix_wwS_SYN_FIGHTER_ANGER")] SSynFighterAnger = 3017,
        [pbr::OriginalName("obretix_wwS_SKILL_BUFF")] SSkillBuff = 3018,
        [pbr::OriginalName("obretix_wwS_PLAYER_DEAD")] SPlayerDead = 3019,
        /// <summary>
        /// 3020/3021 pair by one, and 3022 and 3023 follow as S entries on their own.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_PLAYER_REVIVAL")] CPlayerRevival = 3020,
        [pbr::OriginalName("obretix_wwS_PLAYER_REVIVAL")] SPlayerRevival = 3021,
        [pbr::OriginalName("obretix_wwS_SOMEBODY_REVIVAL")] SSomebodyRevival = 3022,
        [pbr::OriginalName("obretix_wwS_REMOVE_BUFF")] SRemoveBuff = 3023,
        /// <summary>
        ///采集
        /// </summary>
        [pbr::OriginalName("obretix_wwC_START_GATHER")] CStartGather = 3024,
        /// <summary>
        /// 3024/3025 and 3027/3028 pair by one, while the C entry at 3026 has no S entry. That
        /// places 3026 between the two pairs.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_START_GATHER")] SStartGather = 3025,
        [pbr::OriginalName("obretix_wwC_STOP_GATHER")] CStopGather = 3026,
        [pbr::OriginalName("obretix_wwC_FINISH_GATHER")] CFinishGather = 3027,
        [pbr::OriginalName("obretix_wwS_FINISH_GATHER")] SFinishGather = 3028,
        /// <summary>
        ///宠物死亡和复活通知
        /// </summary>
        [pbr::OriginalName("obretix_wwS_PARTNER_DEAD")] SPartnerDead = 3029,
        /// <summary>
        /// 护盾
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_FIGHTER_HUDUN")] SSynFighterHudun = 3031,
        /// <summary>
        ///吉家集市
        /// </summary>
        [pbr::OriginalName("obretix_wwS_JIJIA_COLLECTION")] SJijiaCollection = 3032,
        /// <summary>
        /// 3033 is a C entry directly after the S entry 3032. No S entry shares its name.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_JIJIA_REWARD")] CGetJijiaReward = 3033,
        /// <summary>
        ///宠物血量发生变化
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_PARTNERFIGHTER_HP")] SSynPartnerfighterHp = 3034,
        /// <summary>
        /// monsterserverutil 采集怪
        /// </summary>
        [pbr::OriginalName("obretix_wwC_START_GATHER_MONSTER")] CStartGatherMonster = 3035,
        /// <summary>
        /// 3036 follows 3035 by one. The S entry at 3034 just before them stands alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_START_GATHER_MONSTER")] SStartGatherMonster = 3036,
        /// <summary>
        /// auction拍卖
        /// </summary>
        [pbr::OriginalName("obretix_wwS_BOSS_AUCTIONID_LIST")] SBossAuctionidList = 3037,
        /// <summary>
        /// The auction group starts with an S entry at 3037. The pairs run 3038/3039, 3040/3041,
        /// 3043/3044 and 3045/3046, with 3042 as a lone S entry.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_AUCTION")] CGetAuction = 3038,
        [pbr::OriginalName("obretix_wwS_GET_AUCTION")] SGetAuction = 3039,
        [pbr::OriginalName("obretix_wwC_AUCTION_BID")] CAuctionBid = 3040,
        [pbr::OriginalName("obretix_wwS_AUCTION_BID")] SAuctionBid = 3041,
        [pbr::OriginalName("obretix_wwS_AUCTION_STATE")] SAuctionState = 3042,
        [pbr::OriginalName("obretix_wwC_AUCTION_GET_LAST15")] CAuctionGetLast15 = 3043,
        [pbr::OriginalName("obretix_wwS_AUCTION_GET_LAST15")] SAuctionGetLast15 = 3044,
        [pbr::OriginalName("obretix_wwC_GET_LUCK_BOSS")] CGetLuckBoss = 3045,
        [pbr::OriginalName("obretix_wwS_GET_LUCK_BOSS")] SGetLuckBoss = 3046,
        /// <summary>
        /// 3047 to 3050 are unassigned, so this pair starts at 3051 and its S entry is 3052.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_ITEM_BUFF")] CGetItemBuff = 3051,
        [pbr::OriginalName("obretix_wwS_SYN_ITEM_BUFF")] SSynItemBuff = 3052,
        /// <summary>
        /// 3201 starts 149 above 3052, and its S entry follows at 3202. 3203 is unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REQ_INSTANCE_DATA")] CReqInstanceData = 3201,
        /// <summary>
        ///媵嫔
        /// </summary>
        [pbr::OriginalName("obretix_wwS_REQ_INSTANCE_DATA")] SReqInstanceData = 3202,
        /// <summary>
        /// 3204 is an S entry with no C entry at 3203.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_INSTANCE_NPC_STATE")] SInstanceNpcState = 3204,
        [pbr::OriginalName("obretix_wwC_AGREE_JOIN_INSTANCE")] CAgreeJoinInstance = 3205,
        [pbr::OriginalName("obretix_wwS_AGREE_JOIN_INSTANCE")] SAgreeJoinInstance = 3206,
        [pbr::OriginalName("obretix_wwC_OPEN_INSTANCE")] COpenInstance = 3207,
        [pbr::OriginalName("obretix_wwS_OPEN_INSTANCE")] SOpenInstance = 3208,
        /// <summary>
        /// 3209 and 3210 are unassigned, so this pair uses 3211/3212.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ENTER_INSTANCE")] CEnterInstance = 3211,
        [pbr::OriginalName("obretix_wwS_ENTER_INSTANCE")] SEnterInstance = 3212,
        /// <summary>
        /// 3215 and 3216 are S entries only. 3213, 3214 and 3217 to 3219 are unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_INS_MONS_SEQ")] SSynInsMonsSeq = 3215,
        [pbr::OriginalName("obretix_wwS_SYN_INS_TIMES")] SSynInsTimes = 3216,
        /// <summary>
        /// 3220/3221 pair by one, and the next pair starts at 3225.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_BUY_INS_TIMES")] CBuyInsTimes = 3220,
        [pbr::OriginalName("obretix_wwS_BUY_INS_TIMES")] SBuyInsTimes = 3221,
        /// <summary>
        ///副本扫荡
        /// </summary>
        [pbr::OriginalName("obretix_wwC_INSTANCE_SWEEP")] CInstanceSweep = 3225,
        /// <summary>
        /// 3226 follows 3225 by one. After it the numbering jumps to 3250.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_INSTANCE_SWEEP")] SInstanceSweep = 3226,
        /// <summary>
        ///诛龙台
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REQ_ZLDT_DATA")] CReqZldtData = 3250,
        /// <summary>
        /// 3250 to 3257 hold the pairs 3250/3251, 3252/3253 and 3255/3256. 3254 is a C entry alone
        /// and 3257 an S entry alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_REQ_ZLDT_DATA")] SReqZldtData = 3251,
        [pbr::OriginalName("obretix_wwC_ENTER_ZLDT")] CEnterZldt = 3252,
        [pbr::OriginalName("obretix_wwS_ENTER_ZLDT")] SEnterZldt = 3253,
        [pbr::OriginalName("obretix_wwC_ENTER_NEXT_ZLDT")] CEnterNextZldt = 3254,
        /// <summary>
        /// Because 3254 has no partner, this pair starts on an odd value (3255) while the earlier
        /// two started on even ones.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ZLDT_BUY_TIME")] CZldtBuyTime = 3255,
        [pbr::OriginalName("obretix_wwS_ZLDT_BUY_TIME")] SZldtBuyTime = 3256,
        [pbr::OriginalName("obretix_wwS_SYN_ZLDT_KILL_NUM")] SSynZldtKillNum = 3257,
        /// <summary>
        ///世界BOSS
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REQ_WORLD_BOSS_DATA")] CReqWorldBossData = 3260,
        /// <summary>
        /// 3261 pairs with 3260. 3262 and 3263 that follow are S entries on their own.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_REQ_WORLD_BOSS_DATA")] SReqWorldBossData = 3261,
        [pbr::OriginalName("obretix_wwS_SYN_BOSS_DEAD")] SSynBossDead = 3262,
        [pbr::OriginalName("obretix_wwS_REFRESH_BOSS_DMG_RANK")] SRefreshBossDmgRank = 3263,
        /// <summary>
        /// 3264 and 3265 are C entries without an S entry. The pair that follows uses 3266/3267.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_INSTANCE_CALLMONSTER")] CInstanceCallmonster = 3264,
        [pbr::OriginalName("obretix_wwC_CLICK_EXP_TEAM_INSTANCE")] CClickExpTeamInstance = 3265,
        /// <summary>
        ///升级练功房
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_EXP_INSTANCE")] CGetExpInstance = 3266,
        [pbr::OriginalName("obretix_wwS_GET_EXP_INSTANCE")] SGetExpInstance = 3267,
        /// <summary>
        ///镇马经塔
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REQ_JCT_DATA")] CReqJctData = 3301,
        /// <summary>
        /// 3302 answers 3301 and 3304 answers 3303. 3305 has no S entry, and 3306 is unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_REQ_JCT_DATA")] SReqJctData = 3302,
        [pbr::OriginalName("obretix_wwC_ENTER_JCT")] CEnterJct = 3303,
        [pbr::OriginalName("obretix_wwS_ENTER_JCT")] SEnterJct = 3304,
        [pbr::OriginalName("obretix_wwC_ENTER_NEXT_JCT")] CEnterNextJct = 3305,
        /// <summary>
        /// 3307/3308 pair by one after the gap at 3306. 3309 is then unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SD_JCT")] CSdJct = 3307,
        [pbr::OriginalName("obretix_wwS_SD_JCT")] SSdJct = 3308,
        /// <summary>
        /// 3310 has no S entry. 3311/3312 pair by one, 3313 and 3314 are C entries, and 3315 is the
        /// S namesake of 3314.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_OPEN_JCT_ST")] COpenJctSt = 3310,
        [pbr::OriginalName("obretix_wwC_GET_HOLD_REWARD")] CGetHoldReward = 3311,
        [pbr::OriginalName("obretix_wwS_GET_HOLD_REWARD")] SGetHoldReward = 3312,
        [pbr::OriginalName("obretix_wwC_GOON_CHALLENGE")] CGoonChallenge = 3313,
        [pbr::OriginalName("obretix_wwC_STOP_JCT_SD")] CStopJctSd = 3314,
        [pbr::OriginalName("obretix_wwS_STOP_JCT_SD")] SStopJctSd = 3315,
        /// <summary>
        ///前寨宝库
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ENTER_QZBG")] CEnterQzbg = 3350,
        /// <summary>
        /// The C entries 3350 and 3352 each have an S entry one above. Then come three S entries,
        /// 3354 to 3356, after which C moves to odd values: 3357/3358 and 3359/3360.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_ENTER_QZBG")] SEnterQzbg = 3351,
        [pbr::OriginalName("obretix_wwC_OPEN_QZBG_BOX")] COpenQzbgBox = 3352,
        [pbr::OriginalName("obretix_wwS_OPEN_QZBG_BOX")] SOpenQzbgBox = 3353,
        [pbr::OriginalName("obretix_wwS_QZBG_BOX_OPENED")] SQzbgBoxOpened = 3354,
        [pbr::OriginalName("obretix_wwS_QZBG_BOX_REFRESH")] SQzbgBoxRefresh = 3355,
        [pbr::OriginalName("obretix_wwS_QZBG_ACT_OVER")] SQzbgActOver = 3356,
        [pbr::OriginalName("obretix_wwC_START_OPEN_QZBG_BOX")] CStartOpenQzbgBox = 3357,
        [pbr::OriginalName("obretix_wwS_START_OPEN_QZBG_BOX")] SStartOpenQzbgBox = 3358,
        [pbr::OriginalName("obretix_wwC_STOP_OPEN_QZBG_BOX")] CStopOpenQzbgBox = 3359,
        /// <summary>
        /// This OriginalName lacks the prefix used by the entries around it. Name-based matching
        /// must use the string as written.
        /// </summary>
        [pbr::OriginalName("S_STOP_OPEN_QZBG_BOX")] SStopOpenQzbgBox = 3360,
        /// <summary>
        ///皇陵魄钉
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ENTER_JHPD")] CEnterJhpd = 3370,
        /// <summary>
        /// After the C entry at 3370, the values 3371 to 3374 are four S entries in a row.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_ENTER_JHPD")] SEnterJhpd = 3371,
        [pbr::OriginalName("obretix_wwS_SYN_JHPD_BOSS_HP")] SSynJhpdBossHp = 3372,
        [pbr::OriginalName("obretix_wwS_JHPD_ACT_OVER")] SJhpdActOver = 3373,
        [pbr::OriginalName("obretix_wwS_SYN_JHPD_GET_EXP")] SSynJhpdGetExp = 3374,
        /// <summary>
        ///皇陵夺座
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ENTER_HLDZ")] CEnterHldz = 3390,
        /// <summary>
        /// 3390/3391 and 3392 with the S entry 3393 make up this four-value block.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_ENTER_HLDZ")] SEnterHldz = 3391,
        [pbr::OriginalName("obretix_wwC_ENTER_NEXT_HLDZ")] CEnterNextHldz = 3392,
        [pbr::OriginalName("obretix_wwS_HLDZ_ACT_OVER")] SHldzActOver = 3393,
        /// <summary>
        ///梁陵征递
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ENTER_XLZD")] CEnterXlzd = 3410,
        /// <summary>
        /// A single C entry at 3410 is followed by four S entries, 3411 to 3414.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_ENTER_XLZD")] SEnterXlzd = 3411,
        [pbr::OriginalName("obretix_wwS_SYN_XLZD_KILL_MONS")] SSynXlzdKillMons = 3412,
        [pbr::OriginalName("obretix_wwS_REF_NEXT_XLZD_MONS_NOTICE")] SRefNextXlzdMonsNotice = 3413,
        [pbr::OriginalName("obretix_wwS_XLZD_ACT_OVER")] SXlzdActOver = 3414,
        /// <summary>
        ///巅峰对决
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REQ_CAMP_WAR_DATA")] CReqCampWarData = 3430,
        /// <summary>
        /// The pairs 3430/3431 and 3432/3433 come before two S entries, 3434 and 3435. Because two
        /// values are taken, the next C entries stay on even values: 3436/3437 and 3438/3439.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_REQ_CAMP_WAR_DATA")] SReqCampWarData = 3431,
        [pbr::OriginalName("obretix_wwC_ENTER_CAMP_WAR")] CEnterCampWar = 3432,
        [pbr::OriginalName("obretix_wwS_ENTER_CAMP_WAR")] SEnterCampWar = 3433,
        [pbr::OriginalName("obretix_wwS_REFRESH_CAMP_WAR_RANK")] SRefreshCampWarRank = 3434,
        [pbr::OriginalName("obretix_wwS_CAMP_ACT_OVER")] SCampActOver = 3435,
        [pbr::OriginalName("obretix_wwC_REQ_CAMP_WAR_RANK_DATA")] CReqCampWarRankData = 3436,
        [pbr::OriginalName("obretix_wwS_REQ_CAMP_WAR_RANK_DATA")] SReqCampWarRankData = 3437,
        [pbr::OriginalName("obretix_wwC_RECEIVE_CAMP_WAR_REWARD")] CReceiveCampWarReward = 3438,
        [pbr::OriginalName("obretix_wwS_RECEIVE_CAMP_WAR_REWARD")] SReceiveCampWarReward = 3439,
        /// <summary>
        ///鼎定天下
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ENTER_CAMP_BOSS_INS")] CEnterCampBossIns = 3445,
        /// <summary>
        /// 3446 follows 3445 by one. 3447 to 3449 are S entries, and 3450 is a C entry with no S
        /// entry.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_ENTER_CAMP_BOSS_INS")] SEnterCampBossIns = 3446,
        [pbr::OriginalName("obretix_wwS_SYN_BOSS_HP")] SSynBossHp = 3447,
        [pbr::OriginalName("obretix_wwS_SYN_NEXT_CAMP_BOSS")] SSynNextCampBoss = 3448,
        [pbr::OriginalName("obretix_wwS_CAMP_BOSS_OVER")] SCampBossOver = 3449,
        [pbr::OriginalName("obretix_wwC_CAMP_TRANSFER")] CCampTransfer = 3450,
        /// <summary>
        ///五陵巡跸
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ENTER_WLXZ")] CEnterWlxz = 3480,
        /// <summary>
        /// 3480/3481, 3483/3484 and 3486/3487 pair by one. 3482 and 3485 are S entries on their
        /// own.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_ENTER_WLXZ")] SEnterWlxz = 3481,
        [pbr::OriginalName("obretix_wwS_SYN_WLXZ_STEP")] SSynWlxzStep = 3482,
        [pbr::OriginalName("obretix_wwC_REQ_WLXZ_DATA")] CReqWlxzData = 3483,
        [pbr::OriginalName("obretix_wwS_REQ_WLXZ_DATA")] SReqWlxzData = 3484,
        [pbr::OriginalName("obretix_wwS_WLXZ_OVER")] SWlxzOver = 3485,
        [pbr::OriginalName("obretix_wwC_JIAOFEI_NPC_STATE")] CJiaofeiNpcState = 3486,
        [pbr::OriginalName("obretix_wwS_JIAOFEI_NPC_STATE")] SJiaofeiNpcState = 3487,
        /// <summary>
        ///军团攻防战
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REQ_GUILD_BATTLE_DATA")] CReqGuildBattleData = 3501,
        /// <summary>
        /// 3501/3502 and 3503/3504 pair by one. 3505 is an S entry, and 3506/3507 pair with C on an
        /// even value.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_REQ_GUILD_BATTLE_DATA")] SReqGuildBattleData = 3502,
        [pbr::OriginalName("obretix_wwC_ENTER_GUILD_BATTLE")] CEnterGuildBattle = 3503,
        [pbr::OriginalName("obretix_wwS_ENTER_GUILD_BATTLE")] SEnterGuildBattle = 3504,
        [pbr::OriginalName("obretix_wwS_GUILD_BATTLE_DOOR_OPEN")] SGuildBattleDoorOpen = 3505,
        [pbr::OriginalName("obretix_wwC_RECEIVE_GUILD_BATTLE_REWARD")] CReceiveGuildBattleReward = 3506,
        [pbr::OriginalName("obretix_wwS_RECEIVE_GUILD_BATTLE_REWARD")] SReceiveGuildBattleReward = 3507,
        /// <summary>
        /// 3508 to 3511 are four C entries in a row with no S entries.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ENTER_GB_INNER_CITY")] CEnterGbInnerCity = 3508,
        [pbr::OriginalName("obretix_wwC_ENTER_GB_OUTER_CITY")] CEnterGbOuterCity = 3509,
        [pbr::OriginalName("obretix_wwC_GB_ATK_TRANSFER")] CGbAtkTransfer = 3510,
        [pbr::OriginalName("obretix_wwC_GB_DEF_TRANSFER")] CGbDefTransfer = 3511,
        /// <summary>
        ///4000到5000仙盟模块
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_FIGHTER_PROPERTY")] SSynFighterProperty = 4001,
        /// <summary>
        /// 4001 to 4003 are S entries with no C counterpart anywhere in the enum.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_PROPERTY")] SSynProperty = 4002,
        [pbr::OriginalName("obretix_wwS_SYN_OTHER_PROPERTY")] SSynOtherProperty = 4003,
        /// <summary>
        ///弹出的cg动画
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_REWARD_MSG")] SSynRewardMsg = 4005,
        /// <summary>
        ///同步特殊属性每日数据
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_PLAYER_DAILY_DATA")] SSynPlayerDailyData = 4011,
        /// <summary>
        /// 4011 and 4012 are both S entries. 4006 to 4010 are unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_PLAYER_DAILY_DATA_RESET")] SSynPlayerDailyDataReset = 4012,
        /// <summary>
        ///选择基本职业
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SELECT_BASE_PLAYER")] CSelectBasePlayer = 4013,
        /// <summary>
        /// 4014 follows 4013 by one, and 4015/4016 repeat that step.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SELECT_BASE_PLAYER")] SSelectBasePlayer = 4014,
        /// <summary>
        ///选择称号
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SELECT_PLAYER_FACADE")] CSelectPlayerFacade = 4015,
        [pbr::OriginalName("obretix_wwS_SELECT_PLAYER_FACADE")] SSelectPlayerFacade = 4016,
        /// <summary>
        ///心跳检查
        /// </summary>
        [pbr::OriginalName("obretix_wwC_HEARTBEAT_CHECK")] CHeartbeatCheck = 4021,
        /// <summary>
        /// 4022 follows 4021 by one. As varints both take two bytes.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_HEARTBEAT_CHECK")] SHeartbeatCheck = 4022,
        /// <summary>
        ///防沉迷注册
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REGISTER_PREVENT_INDULGE")] CRegisterPreventIndulge = 4101,
        /// <summary>
        /// 4101/4102 pair by one. 4103 and 4104 have names that match each other, and 4105 is a C
        /// entry alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_REGISTER_PREVENT_INDULGE")] SRegisterPreventIndulge = 4102,
        /// <summary>
        ///玩家进入游戏就向服务器发送唯一ID
        /// </summary>
        [pbr::OriginalName("C_REGISTER_NAME_ID")] CRegisterNameId = 4103,
        /// <summary>
        ///服务器如果没有收到用户发送的身份证号，则通知用户要发送身份证
        /// </summary>
        [pbr::OriginalName("S_REGISTER_NAME_ID")] SRegisterNameId = 4104,
        /// <summary>
        /// 4105 has no S entry, and the block ends here.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_LOG_COMEIN_GAME")] CLogComeinGame = 4105,
        /// <summary>
        ///战力分析4200
        /// </summary>
        [pbr::OriginalName("obretix_wwC_BATTLE_ANALYSIS")] CBattleAnalysis = 4201,
        /// <summary>
        /// 4202 follows 4201, and 4203 is an S entry alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_BATTLE_ANALYSIS")] SBattleAnalysis = 4202,
        /// <summary>
        ///策划要在生成战力分析的时候就同步装备强化任务
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SEND_ARMOR_TASK")] SSendArmorTask = 4203,
        /// <summary>
        ///排行榜
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_BATTLE_VALUE_RANK")] CGetBattleValueRank = 4301,
        /// <summary>
        /// 4301 to 4322 hold eleven C/S pairs with no gaps. Each C entry is on an odd value and its
        /// S entry on the next even value, for example 4311 and 4312.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GET_BATTLE_VALUE_RANK")] SGetBattleValueRank = 4302,
        [pbr::OriginalName("obretix_wwC_GET_PLAYER_LEVEL_RANK")] CGetPlayerLevelRank = 4303,
        [pbr::OriginalName("obretix_wwS_GET_PLAYER_LEVEL_RANK")] SGetPlayerLevelRank = 4304,
        [pbr::OriginalName("obretix_wwC_GET_JCT_RANK")] CGetJctRank = 4305,
        [pbr::OriginalName("obretix_wwS_GET_JCT_RANK")] SGetJctRank = 4306,
        [pbr::OriginalName("obretix_wwC_GET_REALM_RANK")] CGetRealmRank = 4307,
        [pbr::OriginalName("obretix_wwS_GET_REALM_RANK")] SGetRealmRank = 4308,
        [pbr::OriginalName("obretix_wwC_GET_FASHION_RANK")] CGetFashionRank = 4309,
        [pbr::OriginalName("obretix_wwS_GET_FASHION_RANK")] SGetFashionRank = 4310,
        [pbr::OriginalName("obretix_wwC_GET_MARRY_RANK")] CGetMarryRank = 4311,
        [pbr::OriginalName("obretix_wwS_GET_MARRY_RANK")] SGetMarryRank = 4312,
        [pbr::OriginalName("obretix_wwC_GET_EQUIP_RANK")] CGetEquipRank = 4313,
        [pbr::OriginalName("obretix_wwS_GET_EQUIP_RANK")] SGetEquipRank = 4314,
        [pbr::OriginalName("obretix_wwC_GET_PARTNER_RANK")] CGetPartnerRank = 4315,
        [pbr::OriginalName("obretix_wwS_GET_PARTNER_RANK")] SGetPartnerRank = 4316,
        [pbr::OriginalName("obretix_wwC_GET_GUILDVITALITY_RANK")] CGetGuildvitalityRank = 4317,
        [pbr::OriginalName("obretix_wwS_GET_GUILDVITALITY_RANK")] SGetGuildvitalityRank = 4318,
        [pbr::OriginalName("obretix_wwC_GET_JINJIE_RANK")] CGetJinjieRank = 4319,
        [pbr::OriginalName("obretix_wwS_GET_JINJIE_RANK")] SGetJinjieRank = 4320,
        [pbr::OriginalName("obretix_wwC_GET_GUILDCOMBAT_RANK")] CGetGuildcombatRank = 4321,
        [pbr::OriginalName("obretix_wwS_GET_GUILDCOMBAT_RANK")] SGetGuildcombatRank = 4322,
        /// <summary>
        ///开服活动
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_OPEN_ACT_DATA")] CGetOpenActData = 4401,
        /// <summary>
        /// 4402 follows 4401. 4403 is an S entry alone and 4404 is unassigned, so the next pairs
        /// start at 4405.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GET_OPEN_ACT_DATA")] SGetOpenActData = 4402,
        [pbr::OriginalName("obretix_wwS_SYN_OPEN_ACT_PAY")] SSynOpenActPay = 4403,
        [pbr::OriginalName("obretix_wwC_RECEIVE_OPEN_ACT_REWARD")] CReceiveOpenActReward = 4405,
        [pbr::OriginalName("obretix_wwS_RECEIVE_OPEN_ACT_REWARD")] SReceiveOpenActReward = 4406,
        [pbr::OriginalName("obretix_wwC_GET_OPEN_ACT_REWARD_NUM")] CGetOpenActRewardNum = 4407,
        [pbr::OriginalName("obretix_wwS_GET_OPEN_ACT_REWARD_NUM")] SGetOpenActRewardNum = 4408,
        [pbr::OriginalName("obretix_wwC_GET_OPEN_ACT_RANK_DATA")] CGetOpenActRankData = 4409,
        [pbr::OriginalName("obretix_wwS_GET_OPEN_ACT_RANK_DATA")] SGetOpenActRankData = 4410,
        /// <summary>
        /// 4411 is an S entry alone. From 4412 onward the C entries sit on even values: 4412, 4414
        /// and 4416.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_OPEN_ACT_KILL_NUM")] SOpenActKillNum = 4411,
        [pbr::OriginalName("obretix_wwC_GET_SEVENDAY_AIM_DATA")] CGetSevendayAimData = 4412,
        [pbr::OriginalName("obretix_wwS_GET_SEVENDAY_AIM_DATA")] SGetSevendayAimData = 4413,
        [pbr::OriginalName("obretix_wwC_RECEIVE_SEVENDAY_AIM_REWARD")] CReceiveSevendayAimReward = 4414,
        [pbr::OriginalName("obretix_wwS_RECEIVE_SEVENDAY_AIM_REWARD")] SReceiveSevendayAimReward = 4415,
        [pbr::OriginalName("obretix_wwC_GET_SEVENDAY_REWARDBOX")] CGetSevendayRewardbox = 4416,
        [pbr::OriginalName("obretix_wwS_GET_SEVENDAY_REWARDBOX")] SGetSevendayRewardbox = 4417,
        /// <summary>
        ///幸运宝库
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_LUCKY_TREASURY_LOG")] CGetLuckyTreasuryLog = 4501,
        /// <summary>
        /// 4501 to 4510 hold five C/S pairs with no gaps, with C on each odd value.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GET_LUCKY_TREASURY_LOG")] SGetLuckyTreasuryLog = 4502,
        [pbr::OriginalName("obretix_wwC_GET_TREASURY_STORAGE_DATA")] CGetTreasuryStorageData = 4503,
        [pbr::OriginalName("obretix_wwS_GET_TREASURY_STORAGE_DATA")] SGetTreasuryStorageData = 4504,
        [pbr::OriginalName("obretix_wwC_LUCKY_TREASURY_LOTTERY")] CLuckyTreasuryLottery = 4505,
        [pbr::OriginalName("obretix_wwS_LUCKY_TREASURY_LOTTERY")] SLuckyTreasuryLottery = 4506,
        [pbr::OriginalName("obretix_wwC_RECEIVE_LT_STORAGE_ITEM")] CReceiveLtStorageItem = 4507,
        [pbr::OriginalName("obretix_wwS_RECEIVE_LT_STORAGE_ITEM")] SReceiveLtStorageItem = 4508,
        [pbr::OriginalName("obretix_wwC_TIDY_LT_STORAGE")] CTidyLtStorage = 4509,
        [pbr::OriginalName("obretix_wwS_TIDY_LT_STORAGE")] STidyLtStorage = 4510,
        /// <summary>
        ///坐骑4601
        /// </summary>
        [pbr::OriginalName("obretix_wwC_MOUNT_OPERATION")] CMountOperation = 4601,
        /// <summary>
        /// 4601/4602 are the only values in the 4600s.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_MOUNT_OPERATION")] SMountOperation = 4602,
        /// <summary>
        ///5000-5999为任务
        /// </summary>
        [pbr::OriginalName("obretix_wwC_UPDATE_PLAYER_TASK")] CUpdatePlayerTask = 5000,
        /// <summary>
        /// The task block starts at 5000, with C entries on even values 5000, 5002, up to 5010,
        /// each followed by its S entry on the next odd value.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_UPDATE_PLAYER_TASK")] SUpdatePlayerTask = 5001,
        [pbr::OriginalName("obretix_wwC_GET_ACCEPTABLE_TASK_LIST")] CGetAcceptableTaskList = 5002,
        [pbr::OriginalName("obretix_wwS_GET_ACCEPTABLE_TASK_LIST")] SGetAcceptableTaskList = 5003,
        [pbr::OriginalName("obretix_wwC_ACCEPT_TASK")] CAcceptTask = 5004,
        [pbr::OriginalName("obretix_wwS_ACCEPT_TASK")] SAcceptTask = 5005,
        [pbr::OriginalName("obretix_wwC_GET_UNACCEPTABLE_TASK")] CGetUnacceptableTask = 5006,
        [pbr::OriginalName("obretix_wwS_GET_UNACCEPTABLE_TASK")] SGetUnacceptableTask = 5007,
        [pbr::OriginalName("obretix_wwC_GET_PLAYER_TASK_LIST")] CGetPlayerTaskList = 5008,
        [pbr::OriginalName("obretix_wwS_GET_PLAYER_TASK_LIST")] SGetPlayerTaskList = 5009,
        [pbr::OriginalName("obretix_wwC_SUBMIT_TASK")] CSubmitTask = 5010,
        [pbr::OriginalName("obretix_wwS_SUBMIT_TASK")] SSubmitTask = 5011,
        /// <summary>
        /// 5012 is a C entry alone. 5013 is unassigned, so the next pair starts at 5014.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_TRIGGER_UPDATE_TASK_STATE")] CTriggerUpdateTaskState = 5012,
        /// <summary>
        ///提交一个每日任务
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SUBMIT_DAILY_TASK")] CSubmitDailyTask = 5014,
        [pbr::OriginalName("obretix_wwS_SUBMIT_DAILY_TASK")] SSubmitDailyTask = 5015,
        [pbr::OriginalName("obretix_wwC_REFRESH_TASK_STAR")] CRefreshTaskStar = 5016,
        [pbr::OriginalName("obretix_wwS_REFRESH_TASK_STAR")] SRefreshTaskStar = 5017,
        /// <summary>
        /// 5018 to 5022 are unassigned, and this pair puts C on the odd value 5023.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ACCEPT_DAILY_TASK")] CAcceptDailyTask = 5023,
        [pbr::OriginalName("obretix_wwS_ACCEPT_DAILY_TASK")] SAcceptDailyTask = 5024,
        /// <summary>
        ///重置每日任务
        /// </summary>
        [pbr::OriginalName("obretix_wwS_RESET_DAILY_TASK")] SResetDailyTask = 5030,
        /// <summary>
        /// 5045 and 5046 are S entries only. 5031 to 5044 are unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_PLAYER_TASK_STATE")] SSynPlayerTaskState = 5045,
        [pbr::OriginalName("obretix_wwS_SYN_PLAYER_TASK_TRACK")] SSynPlayerTaskTrack = 5046,
        /// <summary>
        /// 5047/5048 and 5051/5052 pair by one with C on odd values.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_JOIN_DAILYTASK")] CJoinDailytask = 5047,
        [pbr::OriginalName("obretix_wwS_JOIN_DAILYTASK")] SJoinDailytask = 5048,
        [pbr::OriginalName("obretix_wwC_SHOW_DAILYTASK_INFO")] CShowDailytaskInfo = 5049,
        [pbr::OriginalName("obretix_wwS_SHOW_DAILYTASK_INFO")] SShowDailytaskInfo = 5050,
        [pbr::OriginalName("obretix_wwC_GET_DAILYTASK_REWARD")] CGetDailytaskReward = 5051,
        [pbr::OriginalName("obretix_wwS_GET_DAILYTASK_REWARD")] SGetDailytaskReward = 5052,
        /// <summary>
        /// 5054 is an S entry alone. 5053 is unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_DELETE_TASK")] SDeleteTask = 5054,
        [pbr::OriginalName("obretix_wwS_GET_NEW_DAILYTASK_INFO")] SGetNewDailytaskInfo = 5050,
        /// <summary>
        /// The team block runs from 5201 to 5261, with 5217, 5232 and 5234 unassigned. Pairs
        /// 5201/5202 through 5211/5212 put C on odd values.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REQ_TEAM_DATA")] CReqTeamData = 5201,
        [pbr::OriginalName("obretix_wwS_REQ_TEAM_DATA")] SReqTeamData = 5202,
        [pbr::OriginalName("obretix_wwC_CREATE_TEAM")] CCreateTeam = 5203,
        [pbr::OriginalName("obretix_wwS_CREATE_TEAM")] SCreateTeam = 5204,
        [pbr::OriginalName("obretix_wwC_APPLY_JOIN_TEAM")] CApplyJoinTeam = 5205,
        [pbr::OriginalName("obretix_wwS_APPLY_JOIN_TEAM")] SApplyJoinTeam = 5206,
        [pbr::OriginalName("obretix_wwC_LEAVE_TEAM")] CLeaveTeam = 5207,
        [pbr::OriginalName("obretix_wwS_LEAVE_TEAM")] SLeaveTeam = 5208,
        [pbr::OriginalName("obretix_wwC_AGREE_APPLY_TEAM")] CAgreeApplyTeam = 5209,
        [pbr::OriginalName("obretix_wwS_AGREE_APPLY_TEAM")] SAgreeApplyTeam = 5210,
        [pbr::OriginalName("obretix_wwC_REFUSE_APPLY_TEAM")] CRefuseApplyTeam = 5211,
        [pbr::OriginalName("obretix_wwS_REFUSE_APPLY_TEAM")] SRefuseApplyTeam = 5212,
        [pbr::OriginalName("obretix_wwC_INVITE_JOIN_TEAM")] CInviteJoinTeam = 5213,
        /// <summary>
        /// 5214 directly follows the C entry at 5213 but has a different name. 5215 and 5216 are S
        /// entries that follow it.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_JOIN_TEAM")] SJoinTeam = 5214,
        [pbr::OriginalName("obretix_wwS_SOME_BODY_JOIN_TEAM")] SSomeBodyJoinTeam = 5215,
        [pbr::OriginalName("obretix_wwS_SOME_BODY_LEAVE_TEAM")] SSomeBodyLeaveTeam = 5216,
        /// <summary>
        /// 5218 to 5220 are three S entries. 5217 is unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_TEAM_PLAYER_EXIT")] STeamPlayerExit = 5218,
        [pbr::OriginalName("obretix_wwS_TEAM_PLAYER_LOGIN")] STeamPlayerLogin = 5219,
        [pbr::OriginalName("obretix_wwS_TEAM_LEADER_CHANGE")] STeamLeaderChange = 5220,
        /// <summary>
        /// 5221 and 5222 are consecutive C entries, and 5223 and 5224 after them are S entries.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_AUTO_AGREE_INVITE_TEAM")] CAutoAgreeInviteTeam = 5221,
        [pbr::OriginalName("obretix_wwC_AUTO_AGREE_JOIN_TEAM")] CAutoAgreeJoinTeam = 5222,
        [pbr::OriginalName("obretix_wwS_SOME_BODY_APPLY_JOIN")] SSomeBodyApplyJoin = 5223,
        [pbr::OriginalName("obretix_wwS_SOME_BODY_INVITE_JOIN")] SSomeBodyInviteJoin = 5224,
        [pbr::OriginalName("obretix_wwC_GET_APPLY_LIST")] CGetApplyList = 5225,
        [pbr::OriginalName("obretix_wwS_GET_APPLY_LIST")] SGetApplyList = 5226,
        [pbr::OriginalName("obretix_wwS_SOME_BODY_JOIN_MY_TEAM")] SSomeBodyJoinMyTeam = 5227,
        [pbr::OriginalName("obretix_wwS_SOME_BODY_LEAVE_MY_TEAM")] SSomeBodyLeaveMyTeam = 5228,
        /// <summary>
        /// 5229, 5230 and 5231 are three C entries in a row. 5233 and 5235 later are also C entries
        /// alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_AGREE_INVITE_TEAM")] CAgreeInviteTeam = 5229,
        [pbr::OriginalName("obretix_wwC_REFUSE_INVITE_TEAM")] CRefuseInviteTeam = 5230,
        [pbr::OriginalName("obretix_wwC_REMOVE_TEAM_PLAYER")] CRemoveTeamPlayer = 5231,
        /// <summary>
        ///第一个暂时用这个
        /// </summary>
        [pbr::OriginalName("obretix_wwC_CHANGE_TEAM_LEADER")] CChangeTeamLeader = 5233,
        /// <summary>
        ///组队大厅
        /// </summary>
        [pbr::OriginalName("obretix_wwC_RECRUIT_TEAM_PLAYER")] CRecruitTeamPlayer = 5235,
        /// <summary>
        ///跟随队长
        /// </summary>
        [pbr::OriginalName("obretix_wwC_FOLLOW_TEAMLEADER")] CFollowTeamleader = 5236,
        /// <summary>
        /// 5237 follows 5236. From this pair to 5261 the block holds thirteen pairs, each with C on
        /// the even value.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_FOLLOW_TEAMLEADER")] SFollowTeamleader = 5237,
        /// <summary>
        ///修改队伍信息
        /// </summary>
        [pbr::OriginalName("obretix_wwC_CHANGE_TEAM_INFO")] CChangeTeamInfo = 5238,
        [pbr::OriginalName("obretix_wwS_CHANGE_TEAM_INFO")] SChangeTeamInfo = 5239,
        /// <summary>
        ///匹配成员 5240开始
        /// </summary>
        [pbr::OriginalName("obretix_wwC_MATE_MEMBER")] CMateMember = 5240,
        /// <summary>
        /// 5241 follows 5240, and 5242/5243 repeat the step.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_MATE_MEMBER")] SMateMember = 5241,
        [pbr::OriginalName("obretix_wwC_MATE_TO_TEAM")] CMateToTeam = 5242,
        [pbr::OriginalName("obretix_wwS_MATE_TO_TEAM")] SMateToTeam = 5243,
        /// <summary>
        ///改变组队信息上报
        /// </summary>
        [pbr::OriginalName("C_CHANGE_TEAMMEMBER_INFO")] CChangeTeammemberInfo = 5244,
        /// <summary>
        /// This entry and the one above have OriginalName strings without the prefix used by their
        /// neighbours.
        /// </summary>
        [pbr::OriginalName("S_CHANGE_TEAMMEMBER_INFO")] SChangeTeammemberInfo = 5245,
        /// <summary>
        /// 5246 to 5261 hold eight pairs in a row: 5246/5247 through 5260/5261.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_ALL_TEAM")] CGetAllTeam = 5246,
        [pbr::OriginalName("obretix_wwS_GET_ALL_TEAM")] SGetAllTeam = 5247,
        [pbr::OriginalName("obretix_wwC_DISBAND_TEAM")] CDisbandTeam = 5248,
        [pbr::OriginalName("obretix_wwS_DISBAND_TEAM")] SDisbandTeam = 5249,
        [pbr::OriginalName("obretix_wwC_CLEAR_APPLYLIST")] CClearApplylist = 5250,
        [pbr::OriginalName("obretix_wwS_CLEAR_APPLYLIST")] SClearApplylist = 5251,
        [pbr::OriginalName("obretix_wwC_TEAM_FOLLOW")] CTeamFollow = 5252,
        [pbr::OriginalName("obretix_wwS_TEAM_FOLLOW")] STeamFollow = 5253,
        [pbr::OriginalName("obretix_wwC_TEAMLEADER_POSITION_INFO")] CTeamleaderPositionInfo = 5254,
        [pbr::OriginalName("obretix_wwS_TEAMLEADER_POSITION_INFO")] STeamleaderPositionInfo = 5255,
        [pbr::OriginalName("obretix_wwC_APPLY_TEAMLEADER")] CApplyTeamleader = 5256,
        [pbr::OriginalName("obretix_wwS_APPLY_TEAMLEADER")] SApplyTeamleader = 5257,
        [pbr::OriginalName("obretix_wwC_AGREE_TEAMLEADER")] CAgreeTeamleader = 5258,
        [pbr::OriginalName("obretix_wwS_AGREE_TEAMLEADER")] SAgreeTeamleader = 5259,
        [pbr::OriginalName("C_GET_NEAR_TEAM")] CGetNearTeam = 5260,
        [pbr::OriginalName("S_GET_NEAR_TEAM")] SGetNearTeam = 5261,
        /// <summary>
        ///铁匠
        /// </summary>
        [pbr::OriginalName("obretix_wwC_BLACKSMITH_STRONG")] CBlacksmithStrong = 5903,
        /// <summary>
        /// 5903 to 5905 sit 642 above the last team value 5261, near the top of the 5000s. 5905 is
        /// an S entry alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_BLACKSMITH_STRONG")] SBlacksmithStrong = 5904,
        [pbr::OriginalName("obretix_wwS_BAOHU_EXP")] SBaohuExp = 5905,
        /// <summary>
        ///背包
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_BACKPACK_LIST")] CGetBackpackList = 6001,
        /// <summary>
        /// 6002 follows 6001 and 6004 follows 6003. 6006 is unassigned, so the sell entry at 6005
        /// has no S entry beside it.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GET_BACKPACK_LIST")] SGetBackpackList = 6002,
        [pbr::OriginalName("obretix_wwC_TIDY_BACKPACK")] CTidyBackpack = 6003,
        [pbr::OriginalName("obretix_wwS_TIDY_BACKPACK")] STidyBackpack = 6004,
        [pbr::OriginalName("obretix_wwC_SELL_BACKPACK_ITEM")] CSellBackpackItem = 6005,
        /// <summary>
        /// 6007/6008 pair by one. 6010 is unassigned, so 6009 stands alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_OPEN_BACKPACK_GRID")] COpenBackpackGrid = 6007,
        [pbr::OriginalName("obretix_wwS_OPEN_BACKPACK_GRID")] SOpenBackpackGrid = 6008,
        [pbr::OriginalName("obretix_wwC_USE_BACKPACK_ITEM")] CUseBackpackItem = 6009,
        /// <summary>
        ///同步背包
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_PLAYER_BACKPACK")] SSynPlayerBackpack = 6011,
        /// <summary>
        /// 6012 and 6013 are C entries, followed by the S entry 6014. 6015/6016 then pair by one.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_BACKPACK_DECOMPOSE")] CBackpackDecompose = 6012,
        [pbr::OriginalName("obretix_wwC_BACKPACK_DESTORY")] CBackpackDestory = 6013,
        [pbr::OriginalName("obretix_wwS_SYN_PLAYER_BACKPACK_DELETE")] SSynPlayerBackpackDelete = 6014,
        [pbr::OriginalName("obretix_wwC_BUY_SOLD_ITEM")] CBuySoldItem = 6015,
        [pbr::OriginalName("obretix_wwS_BUY_SOLD_ITEM")] SBuySoldItem = 6016,
        /// <summary>
        ///求购
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SOLD_ITEM_INFO")] CSoldItemInfo = 6017,
        /// <summary>
        /// 6017/6018 and 6019/6020 pair by one, and 6021 is an S entry alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SOLD_ITEM_INFO")] SSoldItemInfo = 6018,
        [pbr::OriginalName("obretix_wwC_SELECT_ITEM_INFO")] CSelectItemInfo = 6019,
        [pbr::OriginalName("obretix_wwS_SELECT_ITEM_INFO")] SSelectItemInfo = 6020,
        [pbr::OriginalName("obretix_wwS_SYN_PLAYER_BACKPACK_PART")] SSynPlayerBackpackPart = 6021,
        /// <summary>
        ///仓库
        /// </summary>
        [pbr::OriginalName("obretix_wwC_MOVE_ITEM_BAG_TO_STORAGE")] CMoveItemBagToStorage = 6101,
        /// <summary>
        /// 6101 and 6102 are C entries with no S entries. 6103/6104 through 6109/6110 then pair by
        /// one.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_MOVE_ITEM_STORAGE_TO_BAG")] CMoveItemStorageToBag = 6102,
        [pbr::OriginalName("obretix_wwC_TIDY_STORAGE")] CTidyStorage = 6103,
        [pbr::OriginalName("obretix_wwS_TIDY_STORAGE")] STidyStorage = 6104,
        [pbr::OriginalName("obretix_wwC_STORAGE_GET_BACKPACK_LIST")] CStorageGetBackpackList = 6105,
        [pbr::OriginalName("obretix_wwS_STORAGE_GET_BACKPACK_LIST")] SStorageGetBackpackList = 6106,
        [pbr::OriginalName("obretix_wwC_STORAGE_OPEN")] CStorageOpen = 6107,
        [pbr::OriginalName("obretix_wwS_STORAGE_OPEN")] SStorageOpen = 6108,
        [pbr::OriginalName("obretix_wwC_STORAGE_BUY")] CStorageBuy = 6109,
        [pbr::OriginalName("obretix_wwS_STORAGE_BUY")] SStorageBuy = 6110,
        /// <summary>
        /// 6120 to 6135 hold eight pairs, each with C on an even value. 6136 is an S entry alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_FORGE_UPLEVEL")] CForgeUplevel = 6120,
        [pbr::OriginalName("obretix_wwS_FORGE_UPLEVEL")] SForgeUplevel = 6121,
        [pbr::OriginalName("obretix_wwC_SHOW_FORGE_INFO")] CShowForgeInfo = 6122,
        [pbr::OriginalName("obretix_wwS_SHOW_FORGE_INFO")] SShowForgeInfo = 6123,
        [pbr::OriginalName("obretix_wwC_RESET_FORGE")] CResetForge = 6124,
        [pbr::OriginalName("obretix_wwS_RESET_FORGE")] SResetForge = 6125,
        [pbr::OriginalName("obretix_wwC_FORGE_FUSION")] CForgeFusion = 6126,
        [pbr::OriginalName("obretix_wwS_FORGE_FUSION")] SForgeFusion = 6127,
        [pbr::OriginalName("obretix_wwC_FORGE_START")] CForgeStart = 6128,
        [pbr::OriginalName("obretix_wwS_FORGE_START")] SForgeStart = 6129,
        [pbr::OriginalName("obretix_wwC_GET_FORGE_REWARD")] CGetForgeReward = 6130,
        [pbr::OriginalName("obretix_wwS_GET_FORGE_REWARD")] SGetForgeReward = 6131,
        [pbr::OriginalName("obretix_wwC_SHOW_DRUG_INFO")] CShowDrugInfo = 6132,
        [pbr::OriginalName("obretix_wwS_SHOW_DRUG_INFO")] SShowDrugInfo = 6133,
        [pbr::OriginalName("obretix_wwC_PUT_DRUG")] CPutDrug = 6134,
        [pbr::OriginalName("obretix_wwS_PUT_DRUG")] SPutDrug = 6135,
        [pbr::OriginalName("obretix_wwS_GET_BLOODPOOL_NUM")] SGetBloodpoolNum = 6136,
        /// <summary>
        /// 6137 to 6139 are unassigned, so this pair starts at 6140. Its OriginalName and the next
        /// one lack the prefix used by their neighbours.
        /// </summary>
        [pbr::OriginalName("C_GET_FORGE_DIAMOND")] CGetForgeDiamond = 6140,
        [pbr::OriginalName("S_GET_FORGE_DIAMOND")] SGetForgeDiamond = 6141,
        /// <summary>
        /// 6201 is answered at 6202. The C entries 6203 and 6204 are followed by S entries at 6205
        /// and 6206.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_EQUIPMENT_GET_LIST")] CEquipmentGetList = 6201,
        /// <summary>
        ///查询已装备列表,通过头像查询
        /// </summary>
        [pbr::OriginalName("obretix_wwS_EQUIPMENT_GET_LIST")] SEquipmentGetList = 6202,
        /// <summary>
        /// The S namesake of 6203 is 6206, three above it.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_EQUIPMENT_PUT_ON")] CEquipmentPutOn = 6203,
        [pbr::OriginalName("obretix_wwC_EQUIPMENT_PUT_DOWN")] CEquipmentPutDown = 6204,
        /// <summary>
        ///同步玩家身上已经装备列表
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_PLAYER_EQUIP")] SSynPlayerEquip = 6205,
        /// <summary>
        ///查询玩家 已装备列表
        /// </summary>
        [pbr::OriginalName("obretix_wwS_EQUIPMENT_PUT_ON")] SEquipmentPutOn = 6206,
        /// <summary>
        ///装备分解
        /// </summary>
        [pbr::OriginalName("obretix_wwC_EQUIPMENT_DUE")] CEquipmentDue = 6207,
        /// <summary>
        /// 6207/6208, 6209/6210 and 6211/6212 pair by one with C on odd values.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_EQUIPMENT_DUE")] SEquipmentDue = 6208,
        [pbr::OriginalName("obretix_wwC_EQUIPMENT_UPLEVEL")] CEquipmentUplevel = 6209,
        [pbr::OriginalName("obretix_wwS_EQUIPMENT_UPLEVEL")] SEquipmentUplevel = 6210,
        [pbr::OriginalName("obretix_wwC_EQUIPMENT_DEVELOP")] CEquipmentDevelop = 6211,
        [pbr::OriginalName("obretix_wwS_EQUIPMENT_DEVELOP")] SEquipmentDevelop = 6212,
        /// <summary>
        ///技能
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_SKILL_DATA")] CGetSkillData = 6301,
        /// <summary>
        /// The skill values run from 6301 to 6326. 6309, 6310, 6317 to 6319 and 6324 are
        /// unassigned, and every present C entry has its S entry one above.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GET_SKILL_DATA")] SGetSkillData = 6302,
        [pbr::OriginalName("obretix_wwC_BD_SKILL_UPGRADE")] CBdSkillUpgrade = 6303,
        [pbr::OriginalName("obretix_wwS_BD_SKILL_UPGRADE")] SBdSkillUpgrade = 6304,
        [pbr::OriginalName("obretix_wwC_BD_SKILL_RESET")] CBdSkillReset = 6305,
        [pbr::OriginalName("obretix_wwS_BD_SKILL_RESET")] SBdSkillReset = 6306,
        [pbr::OriginalName("obretix_wwC_ZD_SKILL_UPGRADE")] CZdSkillUpgrade = 6307,
        [pbr::OriginalName("obretix_wwS_ZD_SKILL_UPGRADE")] SZdSkillUpgrade = 6308,
        [pbr::OriginalName("obretix_wwC_FZ_SKILL_UPGRADE")] CFzSkillUpgrade = 6311,
        [pbr::OriginalName("obretix_wwS_FZ_SKILL_UPGRADE")] SFzSkillUpgrade = 6312,
        [pbr::OriginalName("obretix_wwC_PARTNER_SKILL_UPGRADE")] CPartnerSkillUpgrade = 6313,
        [pbr::OriginalName("obretix_wwS_PARTNER_SKILL_UPGRADE")] SPartnerSkillUpgrade = 6314,
        [pbr::OriginalName("obretix_wwC_PARTNER_SKILL_REMOVE")] CPartnerSkillRemove = 6315,
        [pbr::OriginalName("obretix_wwS_PARTNER_SKILL_REMOVE")] SPartnerSkillRemove = 6316,
        [pbr::OriginalName("obretix_wwC_DOWN_SKILL_POS")] CDownSkillPos = 6320,
        [pbr::OriginalName("obretix_wwS_DOWN_SKILL_POS")] SDownSkillPos = 6321,
        [pbr::OriginalName("obretix_wwC_PUT_ON_SKILL_POS")] CPutOnSkillPos = 6322,
        [pbr::OriginalName("obretix_wwS_PUT_ON_SKILL_POS")] SPutOnSkillPos = 6323,
        [pbr::OriginalName("obretix_wwC_GET_SKILL_POS_DATA")] CGetSkillPosData = 6325,
        [pbr::OriginalName("obretix_wwS_GET_SKILL_POS_DATA")] SGetSkillPosData = 6326,
        /// <summary>
        /// 6230 to 6235 are declared after the 6300s but are numerically lower, between the
        /// equipment value 6212 and 6301. Declaration order does not affect them.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_RECOMMEND_POINT")] CRecommendPoint = 6230,
        [pbr::OriginalName("obretix_wwS_RECOMMEND_POINT")] SRecommendPoint = 6231,
        [pbr::OriginalName("obretix_wwC_SAVE_RECOMMEND_POINT")] CSaveRecommendPoint = 6232,
        [pbr::OriginalName("obretix_wwS_SAVE_RECOMMEND_POINT")] SSaveRecommendPoint = 6233,
        [pbr::OriginalName("obretix_wwC_PUT_ON_FZ_SKILL")] CPutOnFzSkill = 6234,
        [pbr::OriginalName("obretix_wwS_PUT_ON_FZ_SKILL")] SPutOnFzSkill = 6235,
        /// <summary>
        ///铁匠
        /// </summary>
        [pbr::OriginalName("obretix_wwC_BLACKSMITH_COMPOSE")] CBlacksmithCompose = 6401,
        /// <summary>
        /// 6402 follows 6401, and 6403 is unassigned before the S entry 6404.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_BLACKSMITH_COMPOSE")] SBlacksmithCompose = 6402,
        [pbr::OriginalName("obretix_wwS_BLACKSMITH_TIZHEN")] SBlacksmithTizhen = 6404,
        /// <summary>
        ///时装
        /// </summary>
        [pbr::OriginalName("obretix_wwC_FASHION_GET_LIST")] CFashionGetList = 6501,
        /// <summary>
        /// 6502 follows 6501. 6503 and 6504 are C entries, 6505 is an S entry, 6506 is a C entry,
        /// and 6507/6508 pair by one.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_FASHION_GET_LIST")] SFashionGetList = 6502,
        [pbr::OriginalName("obretix_wwC_FASHION_UPLEVEL")] CFashionUplevel = 6503,
        [pbr::OriginalName("obretix_wwC_FASHION_ACTIVATE")] CFashionActivate = 6504,
        [pbr::OriginalName("obretix_wwS_SYN_PLAYER_FASHION")] SSynPlayerFashion = 6505,
        [pbr::OriginalName("obretix_wwC_FASHION_DRESS_UNDRESS")] CFashionDressUndress = 6506,
        [pbr::OriginalName("obretix_wwC_FASHION_DUE")] CFashionDue = 6507,
        [pbr::OriginalName("obretix_wwS_FASHION_DUE")] SFashionDue = 6508,
        /// <summary>
        ///打孔 6600
        /// </summary>
        [pbr::OriginalName("obretix_wwC_BLACKSMITH_OPEN_HOLE")] CBlacksmithOpenHole = 6601,
        /// <summary>
        /// In this block the S entry sits two above its C entry: 6601 matches 6603 by name, and
        /// 6602 matches 6604. 6605/6606 return to a step of one, and 6607 stands alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_BLACKSMITH_BESET")] CBlacksmithBeset = 6602,
        [pbr::OriginalName("obretix_wwS_BLACKSMITH_OPEN_HOLE")] SBlacksmithOpenHole = 6603,
        [pbr::OriginalName("obretix_wwS_BLACKSMITH_BESET")] SBlacksmithBeset = 6604,
        [pbr::OriginalName("obretix_wwC_BLACK_SMITH_BESET_CLEAR")] CBlackSmithBesetClear = 6605,
        [pbr::OriginalName("obretix_wwS_BLACK_SMITH_BESET_CLEAR")] SBlackSmithBesetClear = 6606,
        [pbr::OriginalName("obretix_wwC_BLACKSMITH_BESET_REPLACE")] CBlacksmithBesetReplace = 6607,
        /// <summary>
        ///铸灵
        /// </summary>
        [pbr::OriginalName("obretix_wwC_BLACK_SMITH_ASCRIPTIOIN")] CBlackSmithAscriptioin = 6701,
        /// <summary>
        /// 6701/6702, 6703/6704 and 6705/6706 pair by one. Their S OriginalName strings lack the
        /// prefix used by the C entries.
        /// </summary>
        [pbr::OriginalName("S_BLACK_SMITH_ASCRIPTIOIN")] SBlackSmithAscriptioin = 6702,
        [pbr::OriginalName("obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_CLEAR")] CBlackSmithAscriptioinClear = 6703,
        [pbr::OriginalName("S_BLACK_SMITH_ASCRIPTIOIN_CLEAR")] SBlackSmithAscriptioinClear = 6704,
        [pbr::OriginalName("obretix_wwC_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL")] CBlackSmithAscriptioinUplevel = 6705,
        [pbr::OriginalName("S_BLACK_SMITH_ASCRIPTIOIN_UPLEVEL")] SBlackSmithAscriptioinUplevel = 6706,
        /// <summary>
        ///铁匠附魔
        /// </summary>
        [pbr::OriginalName("obretix_wwC_BLACK_SMITH_ENCHANT")] CBlackSmithEnchant = 6801,
        /// <summary>
        /// 6801 to 6804 form two pairs. After them, 6805 to 6950, 146 values, are unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_BLACK_SMITH_ENCHANT")] SBlackSmithEnchant = 6802,
        [pbr::OriginalName("obretix_wwC_BLACK_SMITH_ENCHANT_CLEAR")] CBlackSmithEnchantClear = 6803,
        [pbr::OriginalName("obretix_wwS_BLACK_SMITH_ENCHANT_CLEAR")] SBlackSmithEnchantClear = 6804,
        /// <summary>
        /// 6951 to 6956 hold three pairs with C on odd values.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_BLACK_SMITH_PET_CHANGEJOB")] CBlackSmithPetChangejob = 6951,
        [pbr::OriginalName("obretix_wwS_BLACK_SMITH_PET_CHANGEJOB")] SBlackSmithPetChangejob = 6952,
        [pbr::OriginalName("obretix_wwC_BLACK_SMITH_XILIAN")] CBlackSmithXilian = 6953,
        [pbr::OriginalName("obretix_wwS_BLACK_SMITH_XILIAN")] SBlackSmithXilian = 6954,
        [pbr::OriginalName("obretix_wwC_BLACK_SMITH_CONFIRMXILIAN")] CBlackSmithConfirmxilian = 6955,
        [pbr::OriginalName("obretix_wwS_BLACK_SMITH_CONFIRMXILIAN")] SBlackSmithConfirmxilian = 6956,
        /// <summary>
        ///7000 到 7999 聊天，公告和称号的协议
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SEND_CHAT")] CSendChat = 7001,
        /// <summary>
        /// 7002 follows 7001. These are the only values in the 7000s below 7101.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SEND_CHAT")] SSendChat = 7002,
        /// <summary>
        ///寻兽，无双
        /// </summary>
        [pbr::OriginalName("obretix_wwC_XUNSHOU_UPLEVEL")] CXunshouUplevel = 7101,
        /// <summary>
        /// 7102 follows 7101, and the next pair is exactly 100 higher at 7201/7202.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_XUNSHOU_UPLEVEL")] SXunshouUplevel = 7102,
        [pbr::OriginalName("obretix_wwC_WUXUN_UPLEVEL")] CWuxunUplevel = 7201,
        [pbr::OriginalName("obretix_wwS_WUXUN_UPLEVEL")] SWuxunUplevel = 7202,
        /// <summary>
        ///转身
        /// </summary>
        [pbr::OriginalName("obretix_wwC_TRANSFER_LEVEL")] CTransferLevel = 7311,
        /// <summary>
        /// 7311 to 7316 hold three pairs with C on odd values.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_TRANSFER_LEVEL")] STransferLevel = 7312,
        [pbr::OriginalName("obretix_wwC_CHECK_TRANSFER_FLAG")] CCheckTransferFlag = 7313,
        [pbr::OriginalName("obretix_wwS_CHECK_TRANSFER_FLAG")] SCheckTransferFlag = 7314,
        /// <summary>
        ///重生
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REINCARNATION")] CReincarnation = 7315,
        [pbr::OriginalName("obretix_wwS_REINCARNATION")] SReincarnation = 7316,
        /// <summary>
        /// 7420 to 7429 pair C on even values with S one above, except 7426 and 7427, which are S
        /// entries on their own.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_TITLE_DATA")] CGetTitleData = 7420,
        [pbr::OriginalName("obretix_wwS_GET_TITLE_DATA")] SGetTitleData = 7421,
        [pbr::OriginalName("obretix_wwC_PUT_ON_TITLE")] CPutOnTitle = 7422,
        [pbr::OriginalName("obretix_wwS_PUT_ON_TITLE")] SPutOnTitle = 7423,
        [pbr::OriginalName("obretix_wwC_PUT_DOWN_TITLE")] CPutDownTitle = 7424,
        [pbr::OriginalName("obretix_wwS_PUT_DOWN_TITLE")] SPutDownTitle = 7425,
        [pbr::OriginalName("obretix_wwS_LOSE_TITLE")] SLoseTitle = 7426,
        [pbr::OriginalName("obretix_wwS_GET_NEW_TITLE")] SGetNewTitle = 7427,
        [pbr::OriginalName("obretix_wwC_MODIFY_PLAYER_NAME")] CModifyPlayerName = 7428,
        [pbr::OriginalName("obretix_wwS_MODIFY_PLAYER_NAME")] SModifyPlayerName = 7429,
        /// <summary>
        /// 7418 and 7419 are declared after 7429 but lie just below 7420. The order here has no
        /// effect on their values.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_LOSE_TITLE")] CLoseTitle = 7418,
        [pbr::OriginalName("obretix_wwS_SYN_PLAYER_TITLE")] SSynPlayerTitle = 7419,
        /// <summary>
        ///购买日志
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SHOP_BUY_LOG")] CShopBuyLog = 7551,
        /// <summary>
        /// 7551 to 7554 hold two pairs. The C entry 7601 that follows stands alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SHOP_BUY_LOG")] SShopBuyLog = 7552,
        [pbr::OriginalName("obretix_wwC_SHOP_BUY")] CShopBuy = 7553,
        [pbr::OriginalName("obretix_wwS_SHOP_BUY")] SShopBuy = 7554,
        [pbr::OriginalName("obretix_wwC_UPDATE_GAME_STEP")] CUpdateGameStep = 7601,
        /// <summary>
        /// 8101 lies above the guild heading yet pairs with the S entry 8102 just after it.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GUILD_GET_INFO")] CGuildGetInfo = 8101,
        /// <summary>
        ///公会
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GUILD_GET_INFO")] SGuildGetInfo = 8102,
        /// <summary>
        /// Guild pairs run with C on odd values from 8101/8102 through 8113/8114.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GUILD_GET_GUILD_LIST")] CGuildGetGuildList = 8103,
        [pbr::OriginalName("obretix_wwS_GUILD_GET_GUILD_LIST")] SGuildGetGuildList = 8104,
        [pbr::OriginalName("obretix_wwC_GUILD_CREATE")] CGuildCreate = 8105,
        [pbr::OriginalName("obretix_wwS_GUILD_CREATE")] SGuildCreate = 8106,
        [pbr::OriginalName("obretix_wwC_GUILD_JOIN")] CGuildJoin = 8107,
        [pbr::OriginalName("obretix_wwS_GUILD_JOIN")] SGuildJoin = 8108,
        [pbr::OriginalName("obretix_wwC_GUILD_GET_MEMBER_LIST")] CGuildGetMemberList = 8109,
        [pbr::OriginalName("obretix_wwS_GUILD_GET_MEMEBER_LIST")] SGuildGetMemeberList = 8110,
        [pbr::OriginalName("obretix_wwC_GUILD_DEAL_APP")] CGuildDealApp = 8111,
        [pbr::OriginalName("obretix_wwS_GUILD_DEAL_APP")] SGuildDealApp = 8112,
        [pbr::OriginalName("obretix_wwC_GUILD_GET_APP_LIST")] CGuildGetAppList = 8113,
        [pbr::OriginalName("obretix_wwS_GUILD_GET_APP_LIST")] SGuildGetAppList = 8114,
        /// <summary>
        /// 8115 is an S entry alone. It shifts the next pair, 8116/8117, onto an even C value.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYN_DEAL_APP")] SSynDealApp = 8115,
        [pbr::OriginalName("obretix_wwC_GUILD_CHANGE_POSITION")] CGuildChangePosition = 8116,
        [pbr::OriginalName("obretix_wwS_GUILD_CHANGE_POSITION")] SGuildChangePosition = 8117,
        [pbr::OriginalName("obretix_wwC_GUILD_CHANGE_CHAIRMEN")] CGuildChangeChairmen = 8118,
        [pbr::OriginalName("obretix_wwS_GUILD_CHANGE_CHAIRMEN")] SGuildChangeChairmen = 8118,
        /// <summary>
        /// From 8119/8120 through 8141/8142 the block holds twelve pairs, each with C on the odd
        /// value.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GUILD_SET_AUTO_AGREE")] CGuildSetAutoAgree = 8119,
        [pbr::OriginalName("obretix_wwS_GUILD_SET_AUTO_AGREE")] SGuildSetAutoAgree = 8120,
        [pbr::OriginalName("obretix_wwC_GUILD_DELETE_MEMBER")] CGuildDeleteMember = 8121,
        [pbr::OriginalName("obretix_wwS_GUILD_DELETE_MEMBER")] SGuildDeleteMember = 8122,
        [pbr::OriginalName("obretix_wwC_GUILD_QUIT")] CGuildQuit = 8123,
        [pbr::OriginalName("obretix_wwS_GUILD_QUIT")] SGuildQuit = 8124,
        [pbr::OriginalName("obretix_wwC_GUILD_UPDATE_NOTICE")] CGuildUpdateNotice = 8125,
        [pbr::OriginalName("obretix_wwS_GUILD_UPDATE_NOTICE")] SGuildUpdateNotice = 8126,
        [pbr::OriginalName("obretix_wwC_GUILD_DELETE_GUILD")] CGuildDeleteGuild = 8127,
        [pbr::OriginalName("obretix_wwS_GUILD_DELETE_GUILD")] SGuildDeleteGuild = 8128,
        [pbr::OriginalName("obretix_wwC_GUILD_IMPEACHMENT")] CGuildImpeachment = 8129,
        [pbr::OriginalName("obretix_wwS_GUILD_IMPEACHMENT")] SGuildImpeachment = 8130,
        [pbr::OriginalName("obretix_wwC_GUILD_DONATE")] CGuildDonate = 8131,
        [pbr::OriginalName("obretix_wwS_GUILD_DONATE")] SGuildDonate = 8132,
        [pbr::OriginalName("obretix_wwC_GUILD_UPLEVEL")] CGuildUplevel = 8133,
        [pbr::OriginalName("obretix_wwS_GUILD_UPLEVEL")] SGuildUplevel = 8134,
        [pbr::OriginalName("obretix_wwC_GUILD_RECEIVE_SALARY")] CGuildReceiveSalary = 8135,
        [pbr::OriginalName("obretix_wwS_GUILD_RECEIVE_SALARY")] SGuildReceiveSalary = 8136,
        [pbr::OriginalName("obretix_wwC_GUILD_LOG")] CGuildLog = 8137,
        [pbr::OriginalName("obretix_wwS_GUILD_LOG")] SGuildLog = 8138,
        [pbr::OriginalName("obretix_wwC_GUILD_SKILL")] CGuildSkill = 8139,
        [pbr::OriginalName("obretix_wwS_GUILD_SKILL")] SGuildSkill = 8140,
        [pbr::OriginalName("obretix_wwC_GUILD_SKILL_UPLEVEL")] CGuildSkillUplevel = 8141,
        [pbr::OriginalName("obretix_wwS_GUILD_SKILL_UPLEVEL")] SGuildSkillUplevel = 8142,
        /// <summary>
        ///军团任务
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GUILD_TASK_GET_LIST")] CGuildTaskGetList = 8151,
        /// <summary>
        /// 8151, 8152 and 8153 are three C entries in a row, followed by the S entries 8154 and
        /// 8155.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GUILD_TASK_ACCEPT")] CGuildTaskAccept = 8152,
        [pbr::OriginalName("obretix_wwC_GUILD_TASK_SUBMIT")] CGuildTaskSubmit = 8153,
        [pbr::OriginalName("obretix_wwS_SYN_GUILD_TASK")] SSynGuildTask = 8154,
        [pbr::OriginalName("obretix_wwS_SYN_GUILD_TASK_STATE")] SSynGuildTaskState = 8155,
        /// <summary>
        /// The S namesake of 8151 is 8156, five above it.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GUILD_TASK_GET_LIST")] SGuildTaskGetList = 8156,
        [pbr::OriginalName("obretix_wwC_GUILD_TASK_REFRESH")] CGuildTaskRefresh = 8157,
        [pbr::OriginalName("obretix_wwS_GUILD_TASK_REFRESH")] SGuildTaskRefresh = 8158,
        /// <summary>
        /// 8157/8158, 8159/8160 and 8161/8162 pair by one, and 8163 is a C entry alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_INVITE_LIST")] CGetInviteList = 8159,
        [pbr::OriginalName("obretix_wwS_GET_INVITE_LIST")] SGetInviteList = 8160,
        [pbr::OriginalName("obretix_wwC_INVITE_TO_GUILD")] CInviteToGuild = 8161,
        [pbr::OriginalName("obretix_wwS_INVITE_TO_GUILD")] SInviteToGuild = 8162,
        [pbr::OriginalName("obretix_wwC_FRIEND_DO_INVITE")] CFriendDoInvite = 8163,
        /// <summary>
        ///军团建筑
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GUILD_JIANZHU")] CGuildJianzhu = 8164,
        /// <summary>
        /// 8164/8165 and 8166/8167 pair with C on even values.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GUILD_JIANZHU")] SGuildJianzhu = 8165,
        [pbr::OriginalName("obretix_wwC_GUILD_JIANZHU_UPLEVEL")] CGuildJianzhuUplevel = 8166,
        [pbr::OriginalName("obretix_wwS_GUILD_JIANZHU_UPLEVEL")] SGuildJianzhuUplevel = 8167,
        /// <summary>
        ///军团护送
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GUILD_CARRY_SELECT")] CGuildCarrySelect = 8168,
        /// <summary>
        /// 8168 to 8177 hold five pairs, each with C on the even value.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GUILD_CARRY_SELECT")] SGuildCarrySelect = 8169,
        [pbr::OriginalName("obretix_wwC_GUILD_CARRY_SUBMIT_ONE")] CGuildCarrySubmitOne = 8170,
        [pbr::OriginalName("obretix_wwS_GUILD_CARRY_SUBMIT_ONE")] SGuildCarrySubmitOne = 8171,
        [pbr::OriginalName("obretix_wwC_GUILD_CARRY_GET_SELECT")] CGuildCarryGetSelect = 8172,
        [pbr::OriginalName("obretix_wwS_GUILD_CARRY_GET_SELECT")] SGuildCarryGetSelect = 8173,
        [pbr::OriginalName("obretix_wwC_GUILD_CARRY_WANT_HELP")] CGuildCarryWantHelp = 8174,
        [pbr::OriginalName("obretix_wwS_GUILD_CARRY_WANT_HELP")] SGuildCarryWantHelp = 8175,
        [pbr::OriginalName("obretix_wwC_GUILD_CARRY_SUBMIT_ALL")] CGuildCarrySubmitAll = 8176,
        [pbr::OriginalName("obretix_wwS_GUILD_CARRY_SUBMIT_ALL")] SGuildCarrySubmitAll = 8177,
        /// <summary>
        ///军团活动
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GUILD_ACTIVITY_ROLL")] CGuildActivityRoll = 8178,
        /// <summary>
        /// 8178 to 8185 hold four pairs with C on even values.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GUILD_ACTIVITY_ROLL")] SGuildActivityRoll = 8179,
        [pbr::OriginalName("obretix_wwC_GUILD_ACCEPT_EXP")] CGuildAcceptExp = 8180,
        [pbr::OriginalName("obretix_wwS_GUILD_ACCEPT_EXP")] SGuildAcceptExp = 8181,
        [pbr::OriginalName("obretix_wwC_GET_GUILD_QUESTION")] CGetGuildQuestion = 8182,
        [pbr::OriginalName("obretix_wwS_GET_GUILD_QUESTION")] SGetGuildQuestion = 8183,
        [pbr::OriginalName("obretix_wwC_GIVE_QUESTION_ANSWER")] CGiveQuestionAnswer = 8184,
        [pbr::OriginalName("obretix_wwS_GIVE_QUESTION_ANSWER")] SGiveQuestionAnswer = 8185,
        /// <summary>
        /// 8186 is an S entry declared before the C entry 8187, which is one above it. This
        /// reverses the usual order.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GUILD_CHUANGONG_FINISH")] SGuildChuangongFinish = 8186,
        [pbr::OriginalName("obretix_wwC_GUILD_CHUANGONG_FINISH")] CGuildChuangongFinish = 8187,
        /// <summary>
        ///配给值商店
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SHOP_GET_EXCHANGE_LOG")] CShopGetExchangeLog = 8201,
        /// <summary>
        /// 8201 to 8204 hold two pairs with C on odd values.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SHOP_GET_EXCHANGE_LOG")] SShopGetExchangeLog = 8202,
        [pbr::OriginalName("obretix_wwC_SHOP_GUILD_EXCHANGE")] CShopGuildExchange = 8203,
        [pbr::OriginalName("obretix_wwS_SHOP_GUILD_EXCHANGE")] SShopGuildExchange = 8204,
        /// <summary>
        /// 8260 is 56 above 8204. It pairs with 8261.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SHOP_EXCHANGE")] CShopExchange = 8260,
        [pbr::OriginalName("obretix_wwS_SHOP_EXCHANGE")] SShopExchange = 8261,
        /// <summary>
        ///消息
        /// </summary>
        [pbr::OriginalName("obretix_wwC_READ_INBOX_MAIL")] CReadInboxMail = 8301,
        /// <summary>
        /// 8301 is a C entry with no S entry. 8302/8303 pair by one, and 8304 stands alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_INBOX_PAGE_LIST")] CGetInboxPageList = 8302,
        [pbr::OriginalName("obretix_wwS_GET_INBOX_PAGE_LIST")] SGetInboxPageList = 8303,
        [pbr::OriginalName("obretix_wwC_RECEIVE_ATTACHMENT_BY_IDS")] CReceiveAttachmentByIds = 8304,
        [pbr::OriginalName("obretix_wwC_DELETE_MAIL_BY_IDS")] CDeleteMailByIds = 8305,
        [pbr::OriginalName("obretix_wwS_DELETE_MAIL_BY_IDS")] SDeleteMailByIds = 8306,
        /// <summary>
        /// 8307 and 8308 are S entries only. 8305/8306 before them pair by one.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_NOTICE_HAVE_NEW_MAIL")] SNoticeHaveNewMail = 8307,
        [pbr::OriginalName("obretix_wwS_SYN_INBOX_UPDATE")] SSynInboxUpdate = 8308,
        /// <summary>
        ///game notice protocols
        /// </summary>
        [pbr::OriginalName("obretix_wwS_WORLD_NOTICE_INFO")] SWorldNoticeInfo = 8401,
        /// <summary>
        /// 8401 and 8402 are S entries only. 8403 to 8407 are unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SYSTEM_PROMPT_INFO")] SSystemPromptInfo = 8402,
        [pbr::OriginalName("obretix_wwC_GET_RECEIVED_FC_LEVEL")] CGetReceivedFcLevel = 8410,
        [pbr::OriginalName("obretix_wwS_GET_RECEIVED_FC_LEVEL")] SGetReceivedFcLevel = 8411,
        [pbr::OriginalName("obretix_wwC_RECEIVE_FC_LEVEL_REWARD")] CReceiveFcLevelReward = 8412,
        [pbr::OriginalName("obretix_wwS_RECEIVE_FC_LEVEL_REWARD")] SReceiveFcLevelReward = 8413,
        [pbr::OriginalName("obretix_wwC_RECEIVE_ONLINE_TIME_REWARD")] CReceiveOnlineTimeReward = 8414,
        [pbr::OriginalName("obretix_wwS_RECEIVE_ONLINE_TIME_REWARD")] SReceiveOnlineTimeReward = 8415,
        [pbr::OriginalName("obretix_wwC_GET_RECEIVED_ONLINE_TIME")] CGetReceivedOnlineTime = 8416,
        [pbr::OriginalName("obretix_wwS_GET_RECEIVED_ONLINE_TIME")] SGetReceivedOnlineTime = 8417,
        [pbr::OriginalName("obretix_wwC_RECEIVE_DOWNAPP_REWARD")] CReceiveDownappReward = 8418,
        [pbr::OriginalName("obretix_wwS_RECEIVE_DOWNAPP_REWARD")] SReceiveDownappReward = 8419,
        /// <summary>
        /// 8408 and 8409 are declared after 8419 but sit just below 8410. 8410 to 8419 hold five
        /// pairs with C on even values.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_RECEIVED_DOWNAPP")] CGetReceivedDownapp = 8408,
        [pbr::OriginalName("obretix_wwS_GET_RECEIVED_DOWNAPP")] SGetReceivedDownapp = 8409,
        /// <summary>
        /// 8420 and 8421 are S entries alone. 8422/8423 then pair by one.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SHOW_PLAYER_WX_INFO")] SShowPlayerWxInfo = 8420,
        [pbr::OriginalName("obretix_wwS_SHOW_PLAYER_SZ_INFO")] SShowPlayerSzInfo = 8421,
        [pbr::OriginalName("obretix_wwC_SHOW_PLAYER_INFO")] CShowPlayerInfo = 8422,
        [pbr::OriginalName("obretix_wwS_SHOW_PLAYER_INFO")] SShowPlayerInfo = 8423,
        /// <summary>
        ///交易所
        /// </summary>
        [pbr::OriginalName("obretix_wwC_TRADE_MARKET_LIST")] CTradeMarketList = 8501,
        /// <summary>
        /// 8501 to 8510 hold five pairs with C on odd values. 8515 is unassigned.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_TRADE_MARKET_LIST")] STradeMarketList = 8502,
        [pbr::OriginalName("obretix_wwC_TRADE_MARKET_PLAYER_LIST")] CTradeMarketPlayerList = 8503,
        [pbr::OriginalName("obretix_wwS_TRADE_MARKET_PLAYER_LIST")] STradeMarketPlayerList = 8504,
        [pbr::OriginalName("obretix_wwC_TRADE_MARKET_SELL")] CTradeMarketSell = 8505,
        [pbr::OriginalName("obretix_wwS_TRADE_MARKET_SELL")] STradeMarketSell = 8506,
        [pbr::OriginalName("obretix_wwC_TRADE_MARKET_GET_BACK")] CTradeMarketGetBack = 8507,
        [pbr::OriginalName("obretix_wwS_TRADE_MARKET_GET_BACK")] STradeMarketGetBack = 8508,
        [pbr::OriginalName("obretix_wwC_TRADE_MARKET_BUY")] CTradeMarketBuy = 8509,
        [pbr::OriginalName("obretix_wwS_TRADE_MARKET_BUY")] STradeMarketBuy = 8510,
        /// <summary>
        /// 8511 is a C entry, and 8512 is a differently named S entry one above it.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_TRADE_MARKET_RECEIVE_DIAMOND")] CTradeMarketReceiveDiamond = 8511,
        [pbr::OriginalName("obretix_wwS_SYN_TRADE_MARKET_DIAMOND")] SSynTradeMarketDiamond = 8512,
        [pbr::OriginalName("obretix_wwC_TRADE_MARKET_NOTICE")] CTradeMarketNotice = 8513,
        [pbr::OriginalName("obretix_wwS_SYN_TRADE_MARKET_UPDATE")] SSynTradeMarketUpdate = 8514,
        /// <summary>
        /// 8516/8517 pair by one after the gap at 8515. 8518 is the S namesake of the C entry at
        /// 8513, five below it.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_TRADE_MARKET_LOG")] CTradeMarketLog = 8516,
        [pbr::OriginalName("obretix_wwS_TRADE_MARKET_LOG")] STradeMarketLog = 8517,
        [pbr::OriginalName("obretix_wwS_TRADE_MARKET_NOTICE")] STradeMarketNotice = 8518,
        [pbr::OriginalName("obretix_wwC_TRADE_MARKET_SELL_AGAIN")] CTradeMarketSellAgain = 8519,
        /// <summary>
        ///交易所新增背包
        /// </summary>
        [pbr::OriginalName("obretix_wwC_TRADE_MARKET_OPEN")] CTradeMarketOpen = 8520,
        /// <summary>
        /// 8520/8521, 8522/8523, 8524/8525 and 8526/8527 pair by one with C on even values.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_TRADE_MARKET_OPEN")] STradeMarketOpen = 8521,
        [pbr::OriginalName("obretix_wwC_TRADE_MARKET_BUYGRID")] CTradeMarketBuygrid = 8522,
        [pbr::OriginalName("obretix_wwS_TRADE_MARKET_BUYGRID")] STradeMarketBuygrid = 8523,
        /// <summary>
        ///交易所搜索
        /// </summary>
        [pbr::OriginalName("obretix_wwC_TRADE_MARKET_SEARCH")] CTradeMarketSearch = 8524,
        /// <summary>
        /// The pair that follows at 8526/8527 has OriginalName strings without the prefix used by
        /// the rest of the block.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_TRADE_MARKET_SEARCH")] STradeMarketSearch = 8525,
        [pbr::OriginalName("C_TRADE_MARKET_GET_ITEMPRICE")] CTradeMarketGetItemprice = 8526,
        [pbr::OriginalName("S_TRADE_MARKET_GET_ITEMPRICE")] STradeMarketGetItemprice = 8527,
        /// <summary>
        ///交易
        /// </summary>
        [pbr::OriginalName("obretix_wwC_TRADE_REQUEST")] CTradeRequest = 8601,
        /// <summary>
        /// 8602 follows 8601. The C entry 8603 is followed by a differently named S entry at 8604.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_TRADE_REQUEST")] STradeRequest = 8602,
        [pbr::OriginalName("obretix_wwC_TRADE_ACCEPT")] CTradeAccept = 8603,
        [pbr::OriginalName("obretix_wwS_TRADE_CREATE")] STradeCreate = 8604,
        /// <summary>
        /// 8605 to 8607 are three C entries in a row with no S entries.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_TRADE_LOCK")] CTradeLock = 8605,
        [pbr::OriginalName("obretix_wwC_TRADE_SUBMIT_TRADE")] CTradeSubmitTrade = 8606,
        [pbr::OriginalName("obretix_wwC_TRADE_CANCLE")] CTradeCancle = 8607,
        /// <summary>
        /// 8608/8609 and 8610/8611 pair by one. 8612 is an S entry alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_TRADE_PUT_MONEY")] CTradePutMoney = 8608,
        [pbr::OriginalName("obretix_wwS_TRADE_PUT_MONEY")] STradePutMoney = 8609,
        [pbr::OriginalName("obretix_wwC_TRADE_PUT_ITEM")] CTradePutItem = 8610,
        [pbr::OriginalName("obretix_wwS_TRADE_PUT_ITEM")] STradePutItem = 8611,
        [pbr::OriginalName("obretix_wwS_TRADE_SYN_STATE")] STradeSynState = 8612,
        /// <summary>
        /// 8613/8614 pair by one. 8615 and 8616 are S entries, and 8617/8618 and 8619/8620 pair
        /// again with C on odd values.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_TRADE_ITEM_LOG")] CTradeItemLog = 8613,
        [pbr::OriginalName("obretix_wwS_TRADE_ITEM_LOG")] STradeItemLog = 8614,
        [pbr::OriginalName("obretix_wwS_TRADE_SYN_ITEM_INFO")] STradeSynItemInfo = 8615,
        [pbr::OriginalName("obretix_wwS_TRADE_FINISH")] STradeFinish = 8616,
        [pbr::OriginalName("obretix_wwC_TRADE_GET_MONEY")] CTradeGetMoney = 8617,
        [pbr::OriginalName("obretix_wwS_TRADE_GET_MONEY")] STradeGetMoney = 8618,
        [pbr::OriginalName("obretix_wwC_TRADE_GET_ITEM")] CTradeGetItem = 8619,
        [pbr::OriginalName("obretix_wwS_TRADE_GET_ITEM")] STradeGetItem = 8620,
        /// <summary>
        ///关系
        /// </summary>
        [pbr::OriginalName("obretix_wwC_RELATION_GET_LIST")] CRelationGetList = 8701,
        /// <summary>
        /// 8702 follows 8701. 8703 and 8704 are C entries, and 8705/8706 pair by one.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_RELATION_GET_LIST")] SRelationGetList = 8702,
        /// <summary>
        ///0新关系请求
        /// </summary>
        [pbr::OriginalName("obretix_wwC_RELATION_ADD")] CRelationAdd = 8703,
        [pbr::OriginalName("obretix_wwC_RELATION_ADD_FRIEND")] CRelationAddFriend = 8704,
        [pbr::OriginalName("obretix_wwC_RELATION_DELETE")] CRelationDelete = 8705,
        [pbr::OriginalName("obretix_wwS_RELATION_DELETE")] SRelationDelete = 8706,
        /// <summary>
        /// 8707 is an S entry alone. 8708/8709 pair by one.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_RELATION_SYN_ADD")] SRelationSynAdd = 8707,
        [pbr::OriginalName("obretix_wwC_RELATION_RECOMMEND_FRIEND")] CRelationRecommendFriend = 8708,
        [pbr::OriginalName("obretix_wwS_RELATION_RECOMMEND_FRIEND")] SRelationRecommendFriend = 8709,
        /// <summary>
        /// 8710 is a C entry and 8711 an S entry with different names. 8712/8713 and 8714/8715 pair
        /// by one.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_RELATION_ADD_BATCH")] CRelationAddBatch = 8710,
        [pbr::OriginalName("obretix_wwS_RELATION_NOTICE_ADD")] SRelationNoticeAdd = 8711,
        [pbr::OriginalName("obretix_wwC_RELATION_CHAT")] CRelationChat = 8712,
        [pbr::OriginalName("obretix_wwS_RELATION_CHAT")] SRelationChat = 8713,
        [pbr::OriginalName("obretix_wwC_RELATION_FRIEND_SEARCH")] CRelationFriendSearch = 8714,
        [pbr::OriginalName("obretix_wwS_RELATION_FRIEND_SEARCH")] SRelationFriendSearch = 8715,
        /// <summary>
        /// 8716 stands alone. 8717/8718 pair by one.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REFUSE_FRIEND_APPLY")] CRefuseFriendApply = 8716,
        [pbr::OriginalName("obretix_wwC_DELETE_CONTACT")] CDeleteContact = 8717,
        [pbr::OriginalName("obretix_wwS_DELETE_CONTACT")] SDeleteContact = 8718,
        /// <summary>
        ///VIP
        /// </summary>
        [pbr::OriginalName("obretix_wwC_VIP_BUY")] CVipBuy = 8801,
        /// <summary>
        /// 8801/8802 and 8803/8804 pair by one. 8805 is a C entry alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_VIP_BUY")] SVipBuy = 8802,
        [pbr::OriginalName("obretix_wwC_VIP_RECEIVE_FIRST")] CVipReceiveFirst = 8803,
        [pbr::OriginalName("obretix_wwS_VIP_RECEIVE_FIRST")] SVipReceiveFirst = 8804,
        [pbr::OriginalName("obretix_wwC_VIP_END")] CVipEnd = 8805,
        /// <summary>
        /// 8806, 8807 and 8809 are unassigned. 8808 is an S entry alone, and 8810/8811 and
        /// 8812/8813 pair by one.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SUPERVIP_BUY")] SSupervipBuy = 8808,
        [pbr::OriginalName("obretix_wwC_RECEIVE_FIRST_PAY")] CReceiveFirstPay = 8810,
        [pbr::OriginalName("obretix_wwS_RECEIVE_FIRST_PAY")] SReceiveFirstPay = 8811,
        [pbr::OriginalName("obretix_wwC_RECEIVE_SUPERVIP_DIAMOND")] CReceiveSupervipDiamond = 8812,
        [pbr::OriginalName("obretix_wwS_RECEIVE_SUPERVIP_DIAMOND")] SReceiveSupervipDiamond = 8813,
        /// <summary>
        ///8851
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_PLAYER_WEALTH_EXT")] CGetPlayerWealthExt = 8851,
        /// <summary>
        /// 8851 to 8853 hold one pair and one S entry alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GET_PLAYER_WEALTH_EXT")] SGetPlayerWealthExt = 8852,
        [pbr::OriginalName("obretix_wwS_PLAYER_WEALTH_EXT_RESET")] SPlayerWealthExtReset = 8853,
        /// <summary>
        ///婚姻
        /// </summary>
        [pbr::OriginalName("obretix_wwC_MARRY_GET_INFO")] CMarryGetInfo = 8901,
        /// <summary>
        /// 8902 follows 8901 and 8904 follows 8903. 8905 is a C entry and 8906 a differently named
        /// S entry.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_MARRY_GET_INFO")] SMarryGetInfo = 8902,
        [pbr::OriginalName("obretix_wwC_MARRY_REQUEST")] CMarryRequest = 8903,
        [pbr::OriginalName("obretix_wwS_MARRY_REQUEST")] SMarryRequest = 8904,
        [pbr::OriginalName("obretix_wwC_MARRY_ACCEPT")] CMarryAccept = 8905,
        [pbr::OriginalName("obretix_wwS_MARRY_UPDATE")] SMarryUpdate = 8906,
        [pbr::OriginalName("obretix_wwC_MARRY_TOKEN_CHANGE")] CMarryTokenChange = 8907,
        /// <summary>
        /// 8908 and 8909 are unassigned. 8910, 8911 and 8912 are consecutive C entries.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_MARRY_LOVE")] CMarryLove = 8910,
        [pbr::OriginalName("obretix_wwC_MARRY_UP")] CMarryUp = 8911,
        [pbr::OriginalName("obretix_wwC_MARRY_DIVORCER")] CMarryDivorcer = 8912,
        [pbr::OriginalName("obretix_wwC_MARRY_LOVE_LOG")] CMarryLoveLog = 8913,
        [pbr::OriginalName("obretix_wwS_MARRY_LOVE_LOG")] SMarryLoveLog = 8914,
        [pbr::OriginalName("obretix_wwS_MARRY_DIVORCER_REQUEST")] SMarryDivorcerRequest = 8915,
        [pbr::OriginalName("obretix_wwC_MARRY_DIVORCER_HANDLE")] CMarryDivorcerHandle = 8916,
        [pbr::OriginalName("obretix_wwS_MARRY_HANDLE_REQUEST")] SMarryHandleRequest = 8917,
        [pbr::OriginalName("obretix_wwS_MARRY_LOVE")] SMarryLove = 8918,
        /// <summary>
        /// 8919 is the S namesake of the C entry at 8916, three above it.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_MARRY_DIVORCER_HANDLE")] SMarryDivorcerHandle = 8919,
        [pbr::OriginalName("obretix_wwC_MARRY_INS_INFO")] CMarryInsInfo = 8920,
        [pbr::OriginalName("obretix_wwS_MARRY_INS_INFO")] SMarryInsInfo = 8921,
        [pbr::OriginalName("obretix_wwS_MARRY_SYN_INS_TIMES")] SMarrySynInsTimes = 8922,
        [pbr::OriginalName("obretix_wwC_MARRY_ENTER_INS")] CMarryEnterIns = 8923,
        [pbr::OriginalName("obretix_wwS_MARRY_ENTER_INS")] SMarryEnterIns = 8924,
        [pbr::OriginalName("obretix_wwS_MARRY_SYN_BOSS_HP")] SMarrySynBossHp = 8925,
        [pbr::OriginalName("obretix_wwS_MARRY_INS_SEQ")] SMarryInsSeq = 8926,
        /// <summary>
        /// 8920 to 8930 include the pairs 8920/8921, 8923/8924, 8927/8928 and 8929/8930, with 8922,
        /// 8925 and 8926 as S entries alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ZDFB_INS_INFO")] CZdfbInsInfo = 8927,
        [pbr::OriginalName("obretix_wwS_ZDFB_INS_INFO")] SZdfbInsInfo = 8928,
        [pbr::OriginalName("obretix_wwC_ZDFB_ENTER_INS")] CZdfbEnterIns = 8929,
        [pbr::OriginalName("obretix_wwS_ZDFB_ENTER_INS")] SZdfbEnterIns = 8930,
        /// <summary>
        ///返利（9000-9099）
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REBATE_HALL_WEEK_INVEST")] CRebateHallWeekInvest = 9001,
        /// <summary>
        /// 9001 to 9006 hold three pairs with C on odd values.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_REBATE_HALL_WEEK_INVEST")] SRebateHallWeekInvest = 9002,
        [pbr::OriginalName("obretix_wwC_REBATE_HALL_WEEK_INVEST_INFO")] CRebateHallWeekInvestInfo = 9003,
        [pbr::OriginalName("obretix_wwS_REBATE_HALL_WEEK_INVEST_INFO")] SRebateHallWeekInvestInfo = 9004,
        [pbr::OriginalName("obretix_wwC_REBATE_HALL_WEEK_INVEST_RECEIVE")] CRebateHallWeekInvestReceive = 9005,
        [pbr::OriginalName("obretix_wwS_REBATE_HALL_WEEK_INVEST_RECEIVE")] SRebateHallWeekInvestReceive = 9006,
        /// <summary>
        /// The level pairs 9101 to 9106 list the info pair first, unlike the week pairs, where info
        /// is at 9003/9004.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REBATE_HALL_LEVEL_INVEST_INFO")] CRebateHallLevelInvestInfo = 9101,
        [pbr::OriginalName("obretix_wwS_REBATE_HALL_LEVEL_INVEST_INFO")] SRebateHallLevelInvestInfo = 9102,
        [pbr::OriginalName("obretix_wwC_REBATE_HALL_LEVEL_INVEST")] CRebateHallLevelInvest = 9103,
        [pbr::OriginalName("obretix_wwS_REBATE_HALL_LEVEL_INVEST")] SRebateHallLevelInvest = 9104,
        [pbr::OriginalName("obretix_wwC_REBATE_HALL_LEVEL_INVEST_RECEIVE")] CRebateHallLevelInvestReceive = 9105,
        [pbr::OriginalName("obretix_wwS_REBATE_HALL_LEVEL_INVEST_RECEIVE")] SRebateHallLevelInvestReceive = 9106,
        /// <summary>
        /// 9201/9202 is the only pair in the 9200s.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REBATE_HALL_SINGLE_PAY_RECEIVE")] CRebateHallSinglePayReceive = 9201,
        [pbr::OriginalName("obretix_wwS_REBATE_HALL_SINGLE_PAY_RECEIVE")] SRebateHallSinglePayReceive = 9202,
        /// <summary>
        /// 9301/9302 and 9303/9304 pair by one.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REBATE_HALL_OPEN_SUM_PAY_RECEIVE")] CRebateHallOpenSumPayReceive = 9301,
        [pbr::OriginalName("obretix_wwS_REBATE_HALL_OPEN_SUM_PAY_RECEIVE")] SRebateHallOpenSumPayReceive = 9302,
        [pbr::OriginalName("obretix_wwC_REBATE_HALL_OPEN_SUM_PAY_INFO")] CRebateHallOpenSumPayInfo = 9303,
        [pbr::OriginalName("obretix_wwS_REBATE_HALL_OPEN_SUM_PAY_INFO")] SRebateHallOpenSumPayInfo = 9304,
        /// <summary>
        /// 9402 follows 9401. 9403 is an S entry, and 9404 a C entry with no S entry.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_REBATE_HALL_DAY_SUM_PAY_RECEIVE")] CRebateHallDaySumPayReceive = 9401,
        [pbr::OriginalName("obretix_wwS_REBATE_HALL_DAY_SUM_PAY_RECEIVE")] SRebateHallDaySumPayReceive = 9402,
        [pbr::OriginalName("obretix_wwS_REBATE_HALL_THLB_FLAG")] SRebateHallThlbFlag = 9403,
        [pbr::OriginalName("obretix_wwC_REBATE_HALL_RECEIVE_GIFT")] CRebateHallReceiveGift = 9404,
        /// <summary>
        ///福利（9500-9599）
        /// </summary>
        [pbr::OriginalName("obretix_wwC_WELFARE_HALL_SIGN_INFO")] CWelfareHallSignInfo = 9501,
        /// <summary>
        /// 9501 to 9508 hold four pairs with C on odd values. 9509 is an S entry alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_WELFARE_HALL_SIGN_INFO")] SWelfareHallSignInfo = 9502,
        [pbr::OriginalName("obretix_wwC_WELFARE_HALL_SIGN")] CWelfareHallSign = 9503,
        [pbr::OriginalName("obretix_wwS_WELFARE_HALL_SIGN")] SWelfareHallSign = 9504,
        [pbr::OriginalName("obretix_wwC_WELFARE_HALL_SIGN_REPLENISH")] CWelfareHallSignReplenish = 9505,
        [pbr::OriginalName("obretix_wwS_WELFARE_HALL_SIGN_REPLENISH")] SWelfareHallSignReplenish = 9506,
        [pbr::OriginalName("obretix_wwC_WELFARE_HALL_SIGN_RECEIVE")] CWelfareHallSignReceive = 9507,
        [pbr::OriginalName("obretix_wwS_WELFARE_HALL_SIGN_RECEIVE")] SWelfareHallSignReceive = 9508,
        [pbr::OriginalName("obretix_wwS_WELFARE_HALL_SING_RESET")] SWelfareHallSingReset = 9509,
        /// <summary>
        /// 9601 to 9604 hold two pairs with C on odd values.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_DISCOUNT_PACKAGE_INFO")] CDiscountPackageInfo = 9601,
        [pbr::OriginalName("obretix_wwS_DISCOUNT_PACKAGE_INFO")] SDiscountPackageInfo = 9602,
        [pbr::OriginalName("obretix_wwC_DISCOUNT_PACKAGE_BUY")] CDiscountPackageBuy = 9603,
        [pbr::OriginalName("obretix_wwS_DISCOUNT_PACKAGE_BUY")] SDiscountPackageBuy = 9604,
        /// <summary>
        ///找回资源
        /// </summary>
        [pbr::OriginalName("obretix_wwC_WELFARE_HALL_RESOURCE_GETBACK")] CWelfareHallResourceGetback = 9701,
        /// <summary>
        /// 9701 to 9706 hold three pairs. 9801/9802 below them is the only pair in the 9800s.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_WELFARE_HALL_RESOURCE_GETBACK")] SWelfareHallResourceGetback = 9702,
        [pbr::OriginalName("obretix_wwC_WELFARE_HALL_RESOURCE_ONEKEY")] CWelfareHallResourceOnekey = 9703,
        [pbr::OriginalName("obretix_wwS_WELFARE_HALL_RESOURCE_ONEKEY")] SWelfareHallResourceOnekey = 9704,
        [pbr::OriginalName("obretix_wwC_WELFARE_HALL_RESOURCE_INFO")] CWelfareHallResourceInfo = 9705,
        [pbr::OriginalName("obretix_wwS_WELFARE_HALL_RESOURCE_INFO")] SWelfareHallResourceInfo = 9706,
        [pbr::OriginalName("obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK")] CWelfareHallOfflineGetback = 9801,
        [pbr::OriginalName("obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK")] SWelfareHallOfflineGetback = 9802,
        /// <summary>
        ///活动（9900-9999）
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ACTIVE_INFO")] CActiveInfo = 9901,
        /// <summary>
        /// 9901 to 9906 hold three pairs. 9907 and 9908 are S entries alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_ACTIVE_INFO")] SActiveInfo = 9902,
        [pbr::OriginalName("obretix_wwC_ACTIVE_RECEIVE")] CActiveReceive = 9903,
        [pbr::OriginalName("obretix_wwS_ACTIVE_RECEIVE")] SActiveReceive = 9904,
        [pbr::OriginalName("obretix_wwC_ACTIVE_REWARDBOX")] CActiveRewardbox = 9905,
        [pbr::OriginalName("obretix_wwS_ACTIVE_REWARDBOX")] SActiveRewardbox = 9906,
        [pbr::OriginalName("obretix_wwS_GET_ACTIVE_ITEM_INFO")] SGetActiveItemInfo = 9907,
        [pbr::OriginalName("obretix_wwS_GET_RED_POINT")] SGetRedPoint = 9908,
        /// <summary>
        ///兑换码
        /// </summary>
        [pbr::OriginalName("obretix_wwC_ACT_CODE_USE")] CActCodeUse = 10001,
        /// <summary>
        /// 10002 follows 10001. These are the first values above 9999, and as varints they still
        /// fit in two bytes.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_ACT_CODE_USE")] SActCodeUse = 10002,
        /// <summary>
        ///精彩抢鹰
        /// </summary>
        [pbr::OriginalName("obretix_wwC_JHQY_INFO")] CJhqyInfo = 11001,
        /// <summary>
        /// 11001 to 11008 hold four pairs with C on odd values.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_JHQY_INFO")] SJhqyInfo = 11002,
        [pbr::OriginalName("obretix_wwC_JHQY_ROLL")] CJhqyRoll = 11003,
        [pbr::OriginalName("obretix_wwS_JHQY_ROLL")] SJhqyRoll = 11004,
        [pbr::OriginalName("obretix_wwC_JHQY_BUY_USE_TIMES")] CJhqyBuyUseTimes = 11005,
        [pbr::OriginalName("obretix_wwS_JHQY_BUY_USE_TIMES")] SJhqyBuyUseTimes = 11006,
        [pbr::OriginalName("obretix_wwC_JHQY_BUY_CD_TIME")] CJhqyBuyCdTime = 11007,
        [pbr::OriginalName("obretix_wwS_JHQY_BUY_CD_TIME")] SJhqyBuyCdTime = 11008,
        /// <summary>
        /// 11009 is an S entry alone.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_JHQY_RESET")] SJhqyReset = 11009,
        /// <summary>
        ///晶灵
        /// </summary>
        [pbr::OriginalName("obretix_wwC_PARTNER_UPZIZHI")] CPartnerUpzizhi = 11021,
        /// <summary>
        /// 11021 to 11034 hold seven pairs with no gaps.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_PARTNER_UPZIZHI")] SPartnerUpzizhi = 11022,
        [pbr::OriginalName("obretix_wwC_PARTNER_UPLEVEL")] CPartnerUplevel = 11023,
        [pbr::OriginalName("obretix_wwS_PARTNER_UPLEVEL")] SPartnerUplevel = 11024,
        [pbr::OriginalName("obretix_wwC_PARTNER_FUTI")] CPartnerFuti = 11025,
        [pbr::OriginalName("obretix_wwS_PARTNER_FUTI")] SPartnerFuti = 11026,
        [pbr::OriginalName("obretix_wwC_PARTNER_FUTI_DIS")] CPartnerFutiDis = 11027,
        [pbr::OriginalName("obretix_wwS_PARTNER_FUTI_DIS")] SPartnerFutiDis = 11028,
        [pbr::OriginalName("obretix_wwC_PARTNER_CALL")] CPartnerCall = 11029,
        [pbr::OriginalName("obretix_wwS_PARTNER_CALL")] SPartnerCall = 11030,
        [pbr::OriginalName("obretix_wwC_PARTNER_NAME_CHANGE")] CPartnerNameChange = 11031,
        [pbr::OriginalName("obretix_wwS_PARTNER_NAME_CHANGE")] SPartnerNameChange = 11032,
        [pbr::OriginalName("obretix_wwC_PARTNER_GET_INFO")] CPartnerGetInfo = 11033,
        [pbr::OriginalName("obretix_wwS_PARTNER_GET_INFO")] SPartnerGetInfo = 11034,
        /// <summary>
        ///吉家变身
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GET_JIJIA_MODIFY_INFO")] CGetJijiaModifyInfo = 11043,
        /// <summary>
        /// 11035 to 11042 are unassigned. 11043 to 11046 hold two pairs.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GET_JIJIA_MODIFY_INFO")] SGetJijiaModifyInfo = 11044,
        [pbr::OriginalName("obretix_wwC_JIJIA_MODIFY")] CJijiaModify = 11045,
        [pbr::OriginalName("obretix_wwS_JIJIA_MODIFY")] SJijiaModify = 11046,
        /// <summary>
        ///龙猎大会
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SHOW_DRAGON_HUNT_INFO")] CShowDragonHuntInfo = 11080,
        /// <summary>
        /// 11081 follows 11080. 11080 to 11085 hold three pairs with C on even values.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SHOW_DRAGON_HUNT_INFO")] SShowDragonHuntInfo = 11081,
        /// <summary>
        ///开始龙猎
        /// </summary>
        [pbr::OriginalName("obretix_wwC_START_DRAGON_HUNT")] CStartDragonHunt = 11082,
        [pbr::OriginalName("obretix_wwS_START_DRAGON_HUNT")] SStartDragonHunt = 11083,
        [pbr::OriginalName("obretix_wwC_GET_DRAGON_REWARD")] CGetDragonReward = 11084,
        [pbr::OriginalName("obretix_wwS_GET_DRAGON_REWARD")] SGetDragonReward = 11085,
        /// <summary>
        ///星海寻龙
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SHOW_XINGHAI_HUNT_INFO")] CShowXinghaiHuntInfo = 11100,
        /// <summary>
        /// 11100 to 11111 hold six pairs with C on even values.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SHOW_XINGHAI_HUNT_INFO")] SShowXinghaiHuntInfo = 11101,
        [pbr::OriginalName("obretix_wwC_START_XINGHAI_HUNT")] CStartXinghaiHunt = 11102,
        [pbr::OriginalName("obretix_wwS_START_XINGHAI_HUNT")] SStartXinghaiHunt = 11103,
        [pbr::OriginalName("obretix_wwC_SHOW_XINGXING_INFO")] CShowXingxingInfo = 11104,
        [pbr::OriginalName("obretix_wwS_SHOW_XINGXING_INFO")] SShowXingxingInfo = 11105,
        [pbr::OriginalName("obretix_wwC_START_XINGXING")] CStartXingxing = 11106,
        [pbr::OriginalName("obretix_wwS_START_XINGXING")] SStartXingxing = 11107,
        [pbr::OriginalName("obretix_wwC_BUY_XINGXING_NUM")] CBuyXingxingNum = 11108,
        [pbr::OriginalName("obretix_wwS_BUY_XINGXING_NUM")] SBuyXingxingNum = 11109,
        [pbr::OriginalName("obretix_wwC_RESET_XINGXING_TIME")] CResetXingxingTime = 11110,
        [pbr::OriginalName("obretix_wwS_RESET_XINGXING_TIME")] SResetXingxingTime = 11111,
        /// <summary>
        ///翅膀部分
        /// </summary>
        [pbr::OriginalName("obretix_wwC_WING_UPLEVEL")] CWingUplevel = 11201,
        /// <summary>
        /// 11201 to 11208 hold four pairs with C on odd values.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_WING_UPLEVEL")] SWingUplevel = 11202,
        [pbr::OriginalName("obretix_wwC_WING_XILIAN")] CWingXilian = 11203,
        [pbr::OriginalName("obretix_wwS_WING_XILIAN")] SWingXilian = 11204,
        [pbr::OriginalName("obretix_wwC_WING_CONFIRMXILIAN")] CWingConfirmxilian = 11205,
        [pbr::OriginalName("obretix_wwS_WING_CONFIRMXILIAN")] SWingConfirmxilian = 11206,
        [pbr::OriginalName("obretix_wwC_WING_WEAR")] CWingWear = 11207,
        [pbr::OriginalName("obretix_wwS_WING_WEAR")] SWingWear = 11208,
        /// <summary>
        ///(11301-11399)
        /// </summary>
        [pbr::OriginalName("obretix_wwC_SHOW_STAR_PRECIOUS_INFO")] CShowStarPreciousInfo = 11312,
        /// <summary>
        /// 11312/11313, 11314/11315 and 11316/11317 pair by one.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_SHOW_STAR_PRECIOUS_INFO")] SShowStarPreciousInfo = 11313,
        [pbr::OriginalName("obretix_wwC_ACTIVE_STAR_PRECIOUS")] CActiveStarPrecious = 11314,
        [pbr::OriginalName("obretix_wwS_ACTIVE_STAR_PRECIOUS")] SActiveStarPrecious = 11315,
        [pbr::OriginalName("obretix_wwC_INLAY_STAR_PRECIOUS")] CInlayStarPrecious = 11316,
        [pbr::OriginalName("obretix_wwS_INLAY_STAR_PRECIOUS")] SInlayStarPrecious = 11317,
        /// <summary>
        /// 11332 to 11334 are declared before 11318 but are numerically higher. Declaration order
        /// does not change any value.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_INLAY_STAR_PRECIOUS_REPLACE")] CInlayStarPreciousReplace = 11332,
        [pbr::OriginalName("obretix_wwC_INLAY_STAR_PRECIOUS_CLEAR")] CInlayStarPreciousClear = 11333,
        [pbr::OriginalName("obretix_wwS_INLAY_STAR_PRECIOUS_CLEAR")] SInlayStarPreciousClear = 11334,
        /// <summary>
        /// 11318 to 11323 hold three pairs with C on even values.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_UPLV_STAR_PRECIOUS")] CUplvStarPrecious = 11318,
        [pbr::OriginalName("obretix_wwS_UPLV_STAR_PRECIOUS")] SUplvStarPrecious = 11319,
        [pbr::OriginalName("obretix_wwC_UPSTEP_STAR_PRECIOUS")] CUpstepStarPrecious = 11320,
        [pbr::OriginalName("obretix_wwS_UPSTEP_STAR_PRECIOUS")] SUpstepStarPrecious = 11321,
        [pbr::OriginalName("obretix_wwC_DRESS_STAR_PRECIOUS")] CDressStarPrecious = 11322,
        [pbr::OriginalName("obretix_wwS_DRESS_STAR_PRECIOUS")] SDressStarPrecious = 11323,
        /// <summary>
        /// 11335 to 11340 hold three pairs with C on odd values.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_PUT_DOWN_STAR_PRECIOUS")] CPutDownStarPrecious = 11335,
        [pbr::OriginalName("obretix_wwS_PUT_DOWN_STAR_PRECIOUS")] SPutDownStarPrecious = 11336,
        [pbr::OriginalName("obretix_wwC_STARPRECIOUS_SKILL_UPGRADE")] CStarpreciousSkillUpgrade = 11337,
        [pbr::OriginalName("obretix_wwS_STARPRECIOUS_SKILL_UPGRADE")] SStarpreciousSkillUpgrade = 11338,
        [pbr::OriginalName("obretix_wwC_STARPRECIOUS_COMPOSE")] CStarpreciousCompose = 11339,
        [pbr::OriginalName("obretix_wwS_STARPRECIOUS_COMPOSE")] SStarpreciousCompose = 11340,
        /// <summary>
        ///灵身
        /// </summary>
        [pbr::OriginalName("obretix_wwC_CHANGE_XING_LING")] CChangeXingLing = 11324,
        /// <summary>
        /// 11324 to 11329 hold three pairs with C on even values.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_CHANGE_XING_LING")] SChangeXingLing = 11325,
        [pbr::OriginalName("obretix_wwC_UPLV_XING_LING")] CUplvXingLing = 11326,
        [pbr::OriginalName("obretix_wwS_UPLV_XING_LING")] SUplvXingLing = 11327,
        [pbr::OriginalName("obretix_wwC_DRAW_XING_LING")] CDrawXingLing = 11328,
        [pbr::OriginalName("obretix_wwS_DRAW_XING_LING")] SDrawXingLing = 11329,
        [pbr::OriginalName("obretix_wwC_GET_XING_LING")] CGetXingLing = 11332,
        [pbr::OriginalName("obretix_wwS_GET_XING_LING")] SGetXingLing = 11333,
        /// <summary>
        /// 11341 to 11344 hold two pairs with C on odd values.
        /// </summary>
        [pbr::OriginalName("obretix_wwC_INLAY_XING_LING")] CInlayXingLing = 11341,
        [pbr::OriginalName("obretix_wwS_INLAY_XING_LING")] SInlayXingLing = 11342,
        [pbr::OriginalName("obretix_wwC_PUT_DOWN_XING_LING")] CPutDownXingLing = 11343,
        [pbr::OriginalName("obretix_wwS_PUT_DOWN_XING_LING")] SPutDownXingLing = 11344,
        /// <summary>
        ///天灵尊寻宝
        /// </summary>
        [pbr::OriginalName("obretix_wwC_START_XUNBAO")] CStartXunbao = 11400,
        /// <summary>
        /// 11400 to 11407 hold four pairs with C on even values.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_START_XUNBAO")] SStartXunbao = 11401,
        [pbr::OriginalName("obretix_wwC_EXCHANGE_POINT")] CExchangePoint = 11402,
        [pbr::OriginalName("obretix_wwS_EXCHANGE_POINT")] SExchangePoint = 11403,
        [pbr::OriginalName("obretix_wwC_GET_XUNBAO_REWARD")] CGetXunbaoReward = 11404,
        [pbr::OriginalName("obretix_wwS_GET_XUNBAO_REWARD")] SGetXunbaoReward = 11405,
        [pbr::OriginalName("obretix_wwC_SYN_JIFEN")] CSynJifen = 11406,
        [pbr::OriginalName("obretix_wwS_SYN_JIFEN")] SSynJifen = 11407,
        /// <summary>
        ///12000到12999公用同步事件
        /// </summary>
        [pbr::OriginalName("obretix_wwS_COMMON_SYN_EVENT")] SCommonSynEvent = 12001,
        /// <summary>
        ///90000到99999为gm指令
        /// </summary>
        [pbr::OriginalName("obretix_wwC_GM_COMMAND")] CGmCommand = 90001,
        /// <summary>
        /// 90002 follows 90001. Both exceed 16383, so each takes three bytes when written as a
        /// varint.
        /// </summary>
        [pbr::OriginalName("obretix_wwS_GM_COMMAND")] SGmCommand = 90002,
      }

    }
    #endregion
    
  }
}

#endregion Designer generated code
