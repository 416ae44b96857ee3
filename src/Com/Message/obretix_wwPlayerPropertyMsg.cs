/*
 * Holds a player's property record (ids, name, levels, currencies, guild, market, crucible and
 * wing values plus three lists) as a protobuf message and moves it between objects and wire bytes.
 * Parser builds an empty instance, and MergeFrom(CodedInputStream) fills it tag by tag. WriteTo
 * and CalculateSize walk the same fields in ascending field-number order and must agree on every
 * byte. A scalar at its default (0 or empty string) counts as absent: it is not written, not
 * hashed and not copied by MergeFrom(message). When merging, the three repeated fields are
 * appended to rather than replaced, and the copy constructor gives the copy its own lists.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  #region Messages
  /// <summary>
  /// Implements IMessage so the protobuf runtime can parse, write, size and compare it. Each scalar
  /// keeps the proto3 rule that its default value means "not present", and every method below
  /// depends on that rule.
  /// </summary>
  public sealed class obretix_wwPlayerPropertyMsg : pb::IMessage<obretix_wwPlayerPropertyMsg> {
    /// <summary>
    /// The factory lambda gives each parse a fresh, all-default instance, which the parser then
    /// fills through MergeFrom(CodedInputStream). No state carries over from one parse to the next.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwPlayerPropertyMsg> _parser = new pb::MessageParser<obretix_wwPlayerPropertyMsg>(() => new obretix_wwPlayerPropertyMsg());

    /// <summary>
    /// All ints and the long start at 0, the strings start at "" through their field initialisers,
    /// and the lists start empty, so a new instance equals a parsed empty byte array.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerPropertyMsg() {
    }

    /// <summary>
    /// Scalars and strings are assigned straight across; sharing a string is harmless because
    /// strings are immutable. The chained this() runs first, so the readonly list fields already
    /// exist before they are replaced by clones below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerPropertyMsg(obretix_wwPlayerPropertyMsg other) : this() {
      playerID_ = other.playerID_;
      name_ = other.name_;
      gender_ = other.gender_;
      career_ = other.career_;
      mapID_ = other.mapID_;
      camp_ = other.camp_;
      fighterID_ = other.fighterID_;
      exp_ = other.exp_;
      money_ = other.money_;
      level_ = other.level_;
      lilian_ = other.lilian_;
      wuxun_ = other.wuxun_;
      xunshou_ = other.xunshou_;
      xunshouID_ = other.xunshouID_;
      wuxunID_ = other.wuxunID_;
      zzLevel_ = other.zzLevel_;
      guildID_ = other.guildID_;
      hunli_ = other.hunli_;
      bindDiamond_ = other.bindDiamond_;
      zsLevel_ = other.zsLevel_;
      mountState_ = other.mountState_;
      guildName_ = other.guildName_;
      position_ = other.position_;
      uplevel_ = other.uplevel_;
      developExp_ = other.developExp_;
      crucibleLevel_ = other.crucibleLevel_;
      crucibleExp_ = other.crucibleExp_;
      crucibleState_ = other.crucibleState_;
      tradeMarketOpen_ = other.tradeMarketOpen_;
      tradeMarketName_ = other.tradeMarketName_;
      tradeMarketGridNum_ = other.tradeMarketGridNum_;
      joinState_ = other.joinState_;
      dailyFinishNum_ = other.dailyFinishNum_;
      armorState_ = other.armorState_;
      crucibleFinishNum_ = other.crucibleFinishNum_;
      crucibleResetNum_ = other.crucibleResetNum_;
      bloodPool_ = other.bloodPool_;
      // Cloning the list means that adding to or removing from the copy's AdvanceMsgList leaves
      // the original's list unchanged; a plain reference copy would tie the two messages together.
      obretix_wwadvanceMsgList_ = other.obretix_wwadvanceMsgList_.Clone();
      starPrecious_ = other.starPrecious_;
      starLing_ = other.starLing_;
      // The int lists are cloned for the same reason, so the copy and the original can be edited
      // independently.
      wingSkillArr_ = other.wingSkillArr_.Clone();
      preWingSkillArr_ = other.preWingSkillArr_.Clone();
      wingLevel_ = other.wingLevel_;
      wingXiLianLevel_ = other.wingXiLianLevel_;
      wingXiLianExp_ = other.wingXiLianExp_;
      wingWearType_ = other.wingWearType_;
      xingLingType_ = other.xingLingType_;
    }

    /// <summary>
    /// Use Parser.ParseFrom to build an instance from bytes or a stream instead of calling
    /// MergeFrom on a new object yourself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwPlayerPropertyMsg> Parser { get { return _parser; } }

    /// <summary>
    /// Reads the entry at index 4 of PlayerMsgReflection's message types. The index must line up
    /// with this message's position in that descriptor, or reflection and JSON output will describe
    /// the wrong type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.PlayerMsgReflection.Descriptor.MessageTypes[4]; }
    }

    /// <summary>
    /// The explicit interface member hands back the same static descriptor, so code holding only an
    /// IMessage sees the same metadata.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Delegates to the copy constructor: scalars are copied by value and each repeated field
    /// becomes a separate list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPlayerPropertyMsg Clone() {
      return new obretix_wwPlayerPropertyMsg(this);
    }

    /// <summary>Field number for the "playerID" field.</summary>
    public const int PlayerIDFieldNumber = 1;
    /// <summary>
    /// A value of 0 is indistinguishable from "not set". WriteTo omits it and MergeFrom(message)
    /// will not copy it.
    /// </summary>
    private int playerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerID {
      get { return playerID_; }
      set {
        playerID_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as "" so Name is never null, and the getter, hash and Length checks can rely on that.
    /// To clear it, assign "".
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so a string field can never hold
        // null and the Length != 0 tests elsewhere cannot fail on it.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gender" field.</summary>
    public const int GenderFieldNumber = 3;
    private int gender_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gender {
      get { return gender_; }
      set {
        gender_ = value;
      }
    }

    /// <summary>Field number for the "career" field.</summary>
    public const int CareerFieldNumber = 4;
    private int career_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Career {
      get { return career_; }
      set {
        career_ = value;
      }
    }

    /// <summary>Field number for the "mapID" field.</summary>
    public const int MapIDFieldNumber = 5;
    private int mapID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapID {
      get { return mapID_; }
      set {
        mapID_ = value;
      }
    }

    /// <summary>Field number for the "camp" field.</summary>
    public const int CampFieldNumber = 6;
    private int camp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp {
      get { return camp_; }
      set {
        camp_ = value;
      }
    }

    /// <summary>Field number for the "fighterID" field.</summary>
    public const int FighterIDFieldNumber = 8;
    /// <summary>
    /// Field number 8. Numbers 7 and 9 are not declared here, so tags carrying them fall to the
    /// default branch when reading.
    /// </summary>
    private string fighterID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FighterID {
      get { return fighterID_; }
      set {
        // Same null guard as Name: a parsed or assigned value is always a real string.
        fighterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 10;
    /// <summary>
    /// The only 64-bit scalar. It is compared with 0L and written, sized and read with the Int64
    /// calls, under tag 80 = 10 &lt;&lt; 3 | 0 (varint).
    /// </summary>
    private long exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "money" field.</summary>
    public const int MoneyFieldNumber = 11;
    private int money_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 12;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "lilian" field.</summary>
    public const int LilianFieldNumber = 13;
    private int lilian_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Lilian {
      get { return lilian_; }
      set {
        lilian_ = value;
      }
    }

    /// <summary>Field number for the "wuxun" field.</summary>
    public const int WuxunFieldNumber = 14;
    private int wuxun_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Wuxun {
      get { return wuxun_; }
      set {
        wuxun_ = value;
      }
    }

    /// <summary>Field number for the "xunshou" field.</summary>
    public const int XunshouFieldNumber = 15;
    private int xunshou_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Xunshou {
      get { return xunshou_; }
      set {
        xunshou_ = value;
      }
    }

    /// <summary>Field number for the "xunshouID" field.</summary>
    public const int XunshouIDFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first whose tag no longer fits in one varint byte: 16 &lt;&lt; 3 = 128 needs
    /// two bytes. From here on, every scalar's size adds 2 for its tag, not 1.
    /// </summary>
    private int xunshouID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int XunshouID {
      get { return xunshouID_; }
      set {
        xunshouID_ = value;
      }
    }

    /// <summary>Field number for the "wuxunID" field.</summary>
    public const int WuxunIDFieldNumber = 17;
    private int wuxunID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WuxunID {
      get { return wuxunID_; }
      set {
        wuxunID_ = value;
      }
    }

    /// <summary>Field number for the "zzLevel" field.</summary>
    public const int ZzLevelFieldNumber = 18;
    private int zzLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZzLevel {
      get { return zzLevel_; }
      set {
        zzLevel_ = value;
      }
    }

    /// <summary>Field number for the "guildID" field.</summary>
    public const int GuildIDFieldNumber = 19;
    private int guildID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildID {
      get { return guildID_; }
      set {
        guildID_ = value;
      }
    }

    /// <summary>Field number for the "hunli" field.</summary>
    public const int HunliFieldNumber = 20;
    private int hunli_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hunli {
      get { return hunli_; }
      set {
        hunli_ = value;
      }
    }

    /// <summary>Field number for the "bindDiamond" field.</summary>
    public const int BindDiamondFieldNumber = 21;
    private int bindDiamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BindDiamond {
      get { return bindDiamond_; }
      set {
        bindDiamond_ = value;
      }
    }

    /// <summary>Field number for the "zsLevel" field.</summary>
    public const int ZsLevelFieldNumber = 22;
    private int zsLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZsLevel {
      get { return zsLevel_; }
      set {
        zsLevel_ = value;
      }
    }

    /// <summary>Field number for the "mountState" field.</summary>
    public const int MountStateFieldNumber = 23;
    private int mountState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MountState {
      get { return mountState_; }
      set {
        mountState_ = value;
      }
    }

    /// <summary>Field number for the "guildName" field.</summary>
    public const int GuildNameFieldNumber = 25;
    /// <summary>
    /// Field 25; number 24 is unused. Its tag is 25 &lt;&lt; 3 | 2 = 202 (length-delimited),
    /// written as the two varint bytes 202, 1.
    /// </summary>
    private string guildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GuildName {
      get { return guildName_; }
      set {
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 26;
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "uplevel" field.</summary>
    public const int UplevelFieldNumber = 27;
    private int uplevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Uplevel {
      get { return uplevel_; }
      set {
        uplevel_ = value;
      }
    }

    /// <summary>Field number for the "developExp" field.</summary>
    public const int DevelopExpFieldNumber = 28;
    private int developExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DevelopExp {
      get { return developExp_; }
      set {
        developExp_ = value;
      }
    }

    /// <summary>Field number for the "crucibleLevel" field.</summary>
    public const int CrucibleLevelFieldNumber = 29;
    private int crucibleLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CrucibleLevel {
      get { return crucibleLevel_; }
      set {
        crucibleLevel_ = value;
      }
    }

    /// <summary>Field number for the "crucibleExp" field.</summary>
    public const int CrucibleExpFieldNumber = 30;
    private int crucibleExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CrucibleExp {
      get { return crucibleExp_; }
      set {
        crucibleExp_ = value;
      }
    }

    /// <summary>Field number for the "crucibleState" field.</summary>
    public const int CrucibleStateFieldNumber = 31;
    private int crucibleState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CrucibleState {
      get { return crucibleState_; }
      set {
        crucibleState_ = value;
      }
    }

    /// <summary>Field number for the "tradeMarketOpen" field.</summary>
    public const int TradeMarketOpenFieldNumber = 32;
    private int tradeMarketOpen_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TradeMarketOpen {
      get { return tradeMarketOpen_; }
      set {
        tradeMarketOpen_ = value;
      }
    }

    /// <summary>Field number for the "tradeMarketName" field.</summary>
    public const int TradeMarketNameFieldNumber = 33;
    /// <summary>
    /// Field 33 with tag 33 &lt;&lt; 3 | 2 = 266, written as 138, 2 and matched as 266 when
    /// reading.
    /// </summary>
    private string tradeMarketName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TradeMarketName {
      get { return tradeMarketName_; }
      set {
        tradeMarketName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tradeMarketGridNum" field.</summary>
    public const int TradeMarketGridNumFieldNumber = 34;
    private int tradeMarketGridNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TradeMarketGridNum {
      get { return tradeMarketGridNum_; }
      set {
        tradeMarketGridNum_ = value;
      }
    }

    /// <summary>Field number for the "joinState" field.</summary>
    public const int JoinStateFieldNumber = 35;
    private int joinState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JoinState {
      get { return joinState_; }
      set {
        joinState_ = value;
      }
    }

    /// <summary>Field number for the "dailyFinishNum" field.</summary>
    public const int DailyFinishNumFieldNumber = 36;
    private int dailyFinishNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DailyFinishNum {
      get { return dailyFinishNum_; }
      set {
        dailyFinishNum_ = value;
      }
    }

    /// <summary>Field number for the "armorState" field.</summary>
    public const int ArmorStateFieldNumber = 37;
    private int armorState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmorState {
      get { return armorState_; }
      set {
        armorState_ = value;
      }
    }

    /// <summary>Field number for the "crucibleFinishNum" field.</summary>
    public const int CrucibleFinishNumFieldNumber = 38;
    private int crucibleFinishNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CrucibleFinishNum {
      get { return crucibleFinishNum_; }
      set {
        crucibleFinishNum_ = value;
      }
    }

    /// <summary>Field number for the "crucibleResetNum" field.</summary>
    public const int CrucibleResetNumFieldNumber = 39;
    private int crucibleResetNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CrucibleResetNum {
      get { return crucibleResetNum_; }
      set {
        crucibleResetNum_ = value;
      }
    }

    /// <summary>Field number for the "bloodPool" field.</summary>
    public const int BloodPoolFieldNumber = 40;
    /// <summary>
    /// Field 40 with tag 320, written as 192, 2. It is the last scalar before the first repeated
    /// field.
    /// </summary>
    private int bloodPool_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BloodPool {
      get { return bloodPool_; }
      set {
        bloodPool_ = value;
      }
    }

    /// <summary>Field number for the "advanceMsgList" field.</summary>
    public const int AdvanceMsgListFieldNumber = 41;
    /// <summary>
    /// The codec carries tag 330 = 41 &lt;&lt; 3 | 2. Each element is written as its own tag,
    /// length and message bytes, and is read back through obretix_wwadvanceMsg.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwadvanceMsg> _repeated_obretix_wwadvanceMsgList_codec
        = pb::FieldCodec.ForMessage(330, global::Com.Message.obretix_wwadvanceMsg.Parser);
    /// <summary>
    /// The field is readonly and the property has no setter, so callers change the contents (Add,
    /// Clear, indexer) rather than swapping in another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwadvanceMsg> obretix_wwadvanceMsgList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwadvanceMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwadvanceMsg> AdvanceMsgList {
      get { return obretix_wwadvanceMsgList_; }
    }

    /// <summary>Field number for the "starPrecious" field.</summary>
    public const int StarPreciousFieldNumber = 42;
    /// <summary>
    /// Field 42 follows the list field 41 in number order; its tag is 336, written as 208, 2.
    /// </summary>
    private int starPrecious_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StarPrecious {
      get { return starPrecious_; }
      set {
        starPrecious_ = value;
      }
    }

    /// <summary>Field number for the "starLing" field.</summary>
    public const int StarLingFieldNumber = 43;
    private int starLing_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StarLing {
      get { return starLing_; }
      set {
        starLing_ = value;
      }
    }

    /// <summary>Field number for the "wingSkillArr" field.</summary>
    public const int WingSkillArrFieldNumber = 44;
    /// <summary>
    /// The codec carries tag 354 = 44 &lt;&lt; 3 | 2, the packed form: every int in the list goes
    /// into one length-delimited block rather than one tag per value.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_wingSkillArr_codec
        = pb::FieldCodec.ForInt32(354);
    /// <summary>
    /// Same readonly-list rule as AdvanceMsgList: edit the contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<int> wingSkillArr_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> WingSkillArr {
      get { return wingSkillArr_; }
    }

    /// <summary>Field number for the "preWingSkillArr" field.</summary>
    public const int PreWingSkillArrFieldNumber = 45;
    /// <summary>
    /// Packed tag 362 = 45 &lt;&lt; 3 | 2 for the second int list.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_preWingSkillArr_codec
        = pb::FieldCodec.ForInt32(362);
    private readonly pbc::RepeatedField<int> preWingSkillArr_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PreWingSkillArr {
      get { return preWingSkillArr_; }
    }

    /// <summary>Field number for the "wingLevel" field.</summary>
    public const int WingLevelFieldNumber = 46;
    /// <summary>
    /// Field 46 with tag 368, written as 240, 2.
    /// </summary>
    private int wingLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WingLevel {
      get { return wingLevel_; }
      set {
        wingLevel_ = value;
      }
    }

    /// <summary>Field number for the "wingXiLianLevel" field.</summary>
    public const int WingXiLianLevelFieldNumber = 47;
    private int wingXiLianLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WingXiLianLevel {
      get { return wingXiLianLevel_; }
      set {
        wingXiLianLevel_ = value;
      }
    }

    /// <summary>Field number for the "wingXiLianExp" field.</summary>
    public const int WingXiLianExpFieldNumber = 48;
    private int wingXiLianExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WingXiLianExp {
      get { return wingXiLianExp_; }
      set {
        wingXiLianExp_ = value;
      }
    }

    /// <summary>Field number for the "wingWearType" field.</summary>
    public const int WingWearTypeFieldNumber = 49;
    private int wingWearType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WingWearType {
      get { return wingWearType_; }
      set {
        wingWearType_ = value;
      }
    }

    /// <summary>Field number for the "xingLingType" field.</summary>
    public const int XingLingTypeFieldNumber = 50;
    /// <summary>
    /// Field 50, the highest number here. Its tag 400 is written as 144, 3, and its size still
    /// counts a 2-byte tag because any tag below 16384 fits in two varint bytes.
    /// </summary>
    private int xingLingType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int XingLingType {
      get { return xingLingType_; }
      set {
        xingLingType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwPlayerPropertyMsg);
    }

    /// <summary>
    /// Identity and null are checked first. Then the fields are compared in field-number order, and
    /// the method returns at the first difference. Strings compare by value, so two separately
    /// parsed names with the same text are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwPlayerPropertyMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerID != other.PlayerID) return false;
      if (Name != other.Name) return false;
      if (Gender != other.Gender) return false;
      if (Career != other.Career) return false;
      if (MapID != other.MapID) return false;
      if (Camp != other.Camp) return false;
      if (FighterID != other.FighterID) return false;
      if (Exp != other.Exp) return false;
      if (Money != other.Money) return false;
      if (Level != other.Level) return false;
      if (Lilian != other.Lilian) return false;
      if (Wuxun != other.Wuxun) return false;
      if (Xunshou != other.Xunshou) return false;
      if (XunshouID != other.XunshouID) return false;
      if (WuxunID != other.WuxunID) return false;
      if (ZzLevel != other.ZzLevel) return false;
      if (GuildID != other.GuildID) return false;
      if (Hunli != other.Hunli) return false;
      if (BindDiamond != other.BindDiamond) return false;
      if (ZsLevel != other.ZsLevel) return false;
      if (MountState != other.MountState) return false;
      if (GuildName != other.GuildName) return false;
      if (Position != other.Position) return false;
      if (Uplevel != other.Uplevel) return false;
      if (DevelopExp != other.DevelopExp) return false;
      if (CrucibleLevel != other.CrucibleLevel) return false;
      if (CrucibleExp != other.CrucibleExp) return false;
      if (CrucibleState != other.CrucibleState) return false;
      if (TradeMarketOpen != other.TradeMarketOpen) return false;
      if (TradeMarketName != other.TradeMarketName) return false;
      if (TradeMarketGridNum != other.TradeMarketGridNum) return false;
      if (JoinState != other.JoinState) return false;
      if (DailyFinishNum != other.DailyFinishNum) return false;
      if (ArmorState != other.ArmorState) return false;
      if (CrucibleFinishNum != other.CrucibleFinishNum) return false;
      if (CrucibleResetNum != other.CrucibleResetNum) return false;
      if (BloodPool != other.BloodPool) return false;
      // RepeatedField equality needs the same count and the same elements in the same order: [1,2]
      // and [2,1] are not equal.
      if(!obretix_wwadvanceMsgList_.Equals(other.obretix_wwadvanceMsgList_)) return false;
      if (StarPrecious != other.StarPrecious) return false;
      if (StarLing != other.StarLing) return false;
      if(!wingSkillArr_.Equals(other.wingSkillArr_)) return false;
      if(!preWingSkillArr_.Equals(other.preWingSkillArr_)) return false;
      if (WingLevel != other.WingLevel) return false;
      if (WingXiLianLevel != other.WingXiLianLevel) return false;
      if (WingXiLianExp != other.WingXiLianExp) return false;
      if (WingWearType != other.WingWearType) return false;
      if (XingLingType != other.XingLingType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerID != 0) hash ^= PlayerID.GetHashCode();
      // Strings are tested by Length, not null, because the setters ensure they are never null.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Gender != 0) hash ^= Gender.GetHashCode();
      if (Career != 0) hash ^= Career.GetHashCode();
      if (MapID != 0) hash ^= MapID.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      if (FighterID.Length != 0) hash ^= FighterID.GetHashCode();
      if (Exp != 0L) hash ^= Exp.GetHashCode();
      if (Money != 0) hash ^= Money.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Lilian != 0) hash ^= Lilian.GetHashCode();
      if (Wuxun != 0) hash ^= Wuxun.GetHashCode();
      if (Xunshou != 0) hash ^= Xunshou.GetHashCode();
      if (XunshouID != 0) hash ^= XunshouID.GetHashCode();
      if (WuxunID != 0) hash ^= WuxunID.GetHashCode();
      if (ZzLevel != 0) hash ^= ZzLevel.GetHashCode();
      if (GuildID != 0) hash ^= GuildID.GetHashCode();
      if (Hunli != 0) hash ^= Hunli.GetHashCode();
      if (BindDiamond != 0) hash ^= BindDiamond.GetHashCode();
      if (ZsLevel != 0) hash ^= ZsLevel.GetHashCode();
      if (MountState != 0) hash ^= MountState.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (Uplevel != 0) hash ^= Uplevel.GetHashCode();
      if (DevelopExp != 0) hash ^= DevelopExp.GetHashCode();
      if (CrucibleLevel != 0) hash ^= CrucibleLevel.GetHashCode();
      if (CrucibleExp != 0) hash ^= CrucibleExp.GetHashCode();
      if (CrucibleState != 0) hash ^= CrucibleState.GetHashCode();
      if (TradeMarketOpen != 0) hash ^= TradeMarketOpen.GetHashCode();
      if (TradeMarketName.Length != 0) hash ^= TradeMarketName.GetHashCode();
      if (TradeMarketGridNum != 0) hash ^= TradeMarketGridNum.GetHashCode();
      if (JoinState != 0) hash ^= JoinState.GetHashCode();
      if (DailyFinishNum != 0) hash ^= DailyFinishNum.GetHashCode();
      if (ArmorState != 0) hash ^= ArmorState.GetHashCode();
      if (CrucibleFinishNum != 0) hash ^= CrucibleFinishNum.GetHashCode();
      if (CrucibleResetNum != 0) hash ^= CrucibleResetNum.GetHashCode();
      if (BloodPool != 0) hash ^= BloodPool.GetHashCode();
      // The list hashes are combined whether the lists are empty or not. Equal lists produce equal
      // hashes, so messages that are Equal still hash the same.
      hash ^= obretix_wwadvanceMsgList_.GetHashCode();
      if (StarPrecious != 0) hash ^= StarPrecious.GetHashCode();
      if (StarLing != 0) hash ^= StarLing.GetHashCode();
      hash ^= wingSkillArr_.GetHashCode();
      hash ^= preWingSkillArr_.GetHashCode();
      if (WingLevel != 0) hash ^= WingLevel.GetHashCode();
      if (WingXiLianLevel != 0) hash ^= WingXiLianLevel.GetHashCode();
      if (WingXiLianExp != 0) hash ^= WingXiLianExp.GetHashCode();
      if (WingWearType != 0) hash ^= WingWearType.GetHashCode();
      if (XingLingType != 0) hash ^= XingLingType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering for logs and debugging through the descriptor. It is not the
      // binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerID != 0) {
        // Tag 8 = field 1 << 3 | wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(PlayerID);
      }
      if (Name.Length != 0) {
        // Tag 18 = 2 << 3 | 2. WriteString writes a varint byte length and then the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Gender != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Gender);
      }
      if (Career != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Career);
      }
      if (MapID != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(MapID);
      }
      if (Camp != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Camp);
      }
      if (FighterID.Length != 0) {
        // Tag 66 = 8 << 3 | 2 for the second string field.
        output.WriteRawTag(66);
        output.WriteString(FighterID);
      }
      if (Exp != 0L) {
        // Tag 80 for field 10 is followed by a 64-bit varint, so a large Exp can take up to 10
        // bytes.
        output.WriteRawTag(80);
        output.WriteInt64(Exp);
      }
      if (Money != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Money);
      }
      if (Level != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Level);
      }
      if (Lilian != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Lilian);
      }
      if (Wuxun != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Wuxun);
      }
      if (Xunshou != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Xunshou);
      }
      if (XunshouID != 0) {
        // Tag 128 as a varint: the low 7 bits are 0, so the first byte is 0x80 with the
        // continuation bit set, and the second byte is 1 (1 × 128).
        output.WriteRawTag(128, 1);
        output.WriteInt32(XunshouID);
      }
      if (WuxunID != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(WuxunID);
      }
      if (ZzLevel != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(ZzLevel);
      }
      if (GuildID != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(GuildID);
      }
      if (Hunli != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(Hunli);
      }
      if (BindDiamond != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(BindDiamond);
      }
      if (ZsLevel != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(ZsLevel);
      }
      if (MountState != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(MountState);
      }
      if (GuildName.Length != 0) {
        // 202, 1 decodes to 74 + 128 = 202, the length-delimited tag of field 25.
        output.WriteRawTag(202, 1);
        output.WriteString(GuildName);
      }
      if (Position != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(Position);
      }
      if (Uplevel != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(Uplevel);
      }
      if (DevelopExp != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(DevelopExp);
      }
      if (CrucibleLevel != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(CrucibleLevel);
      }
      if (CrucibleExp != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(CrucibleExp);
      }
      if (CrucibleState != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(CrucibleState);
      }
      if (TradeMarketOpen != 0) {
        // 128, 2 decodes to 0 + 2 × 128 = 256 = 32 << 3, the varint tag of field 32.
        output.WriteRawTag(128, 2);
        output.WriteInt32(TradeMarketOpen);
      }
      if (TradeMarketName.Length != 0) {
        output.WriteRawTag(138, 2);
        output.WriteString(TradeMarketName);
      }
      if (TradeMarketGridNum != 0) {
        output.WriteRawTag(144, 2);
        output.WriteInt32(TradeMarketGridNum);
      }
      if (JoinState != 0) {
        output.WriteRawTag(152, 2);
        output.WriteInt32(JoinState);
      }
      if (DailyFinishNum != 0) {
        output.WriteRawTag(160, 2);
        output.WriteInt32(DailyFinishNum);
      }
      if (ArmorState != 0) {
        output.WriteRawTag(168, 2);
        output.WriteInt32(ArmorState);
      }
      if (CrucibleFinishNum != 0) {
        output.WriteRawTag(176, 2);
        output.WriteInt32(CrucibleFinishNum);
      }
      if (CrucibleResetNum != 0) {
        output.WriteRawTag(184, 2);
        output.WriteInt32(CrucibleResetNum);
      }
      if (BloodPool != 0) {
        output.WriteRawTag(192, 2);
        output.WriteInt32(BloodPool);
      }
      // Writes one tag-plus-message record per element. It writes nothing when the list is empty,
      // so no presence check is needed.
      obretix_wwadvanceMsgList_.WriteTo(output, _repeated_obretix_wwadvanceMsgList_codec);
      if (StarPrecious != 0) {
        output.WriteRawTag(208, 2);
        output.WriteInt32(StarPrecious);
      }
      if (StarLing != 0) {
        output.WriteRawTag(216, 2);
        output.WriteInt32(StarLing);
      }
      // Writes tag 354 once, then the byte length, then every value as a varint. An empty list
      // writes nothing at all.
      wingSkillArr_.WriteTo(output, _repeated_wingSkillArr_codec);
      preWingSkillArr_.WriteTo(output, _repeated_preWingSkillArr_codec);
      if (WingLevel != 0) {
        output.WriteRawTag(240, 2);
        output.WriteInt32(WingLevel);
      }
      if (WingXiLianLevel != 0) {
        output.WriteRawTag(248, 2);
        output.WriteInt32(WingXiLianLevel);
      }
      if (WingXiLianExp != 0) {
        // 128, 3 decodes to 384 = 48 << 3.
        output.WriteRawTag(128, 3);
        output.WriteInt32(WingXiLianExp);
      }
      if (WingWearType != 0) {
        output.WriteRawTag(136, 3);
        output.WriteInt32(WingWearType);
      }
      if (XingLingType != 0) {
        output.WriteRawTag(144, 3);
        output.WriteInt32(XingLingType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerID);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For Name = "abc" that
        // is 1 + 3, plus the 1-byte tag, so 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Gender != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gender);
      }
      if (Career != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Career);
      }
      if (MapID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapID);
      }
      if (Camp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp);
      }
      if (FighterID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FighterID);
      }
      if (Exp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Exp);
      }
      if (Money != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Money);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Lilian != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lilian);
      }
      if (Wuxun != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Wuxun);
      }
      if (Xunshou != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Xunshou);
      }
      if (XunshouID != 0) {
        // 2 rather than 1 because the tag for field 16 (128) is two varint bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(XunshouID);
      }
      if (WuxunID != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WuxunID);
      }
      if (ZzLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ZzLevel);
      }
      if (GuildID != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GuildID);
      }
      if (Hunli != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Hunli);
      }
      if (BindDiamond != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BindDiamond);
      }
      if (ZsLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ZsLevel);
      }
      if (MountState != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MountState);
      }
      if (GuildName.Length != 0) {
        // A string in the two-byte-tag range: for GuildName = "ab" this adds 2 + 1 + 2 = 5.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (Position != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (Uplevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Uplevel);
      }
      if (DevelopExp != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DevelopExp);
      }
      if (CrucibleLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CrucibleLevel);
      }
      if (CrucibleExp != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CrucibleExp);
      }
      if (CrucibleState != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CrucibleState);
      }
      if (TradeMarketOpen != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TradeMarketOpen);
      }
      if (TradeMarketName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TradeMarketName);
      }
      if (TradeMarketGridNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TradeMarketGridNum);
      }
      if (JoinState != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(JoinState);
      }
      if (DailyFinishNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DailyFinishNum);
      }
      if (ArmorState != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ArmorState);
      }
      if (CrucibleFinishNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CrucibleFinishNum);
      }
      if (CrucibleResetNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CrucibleResetNum);
      }
      if (BloodPool != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BloodPool);
      }
      // Covers every element's tag, length prefix and message bytes together; it is 0 for an empty
      // list.
      size += obretix_wwadvanceMsgList_.CalculateSize(_repeated_obretix_wwadvanceMsgList_codec);
      if (StarPrecious != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StarPrecious);
      }
      if (StarLing != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StarLing);
      }
      // For a packed list this is one tag, one length prefix and the sum of the varint sizes. With
      // [1, 300] it is 2 + 1 + (1 + 2) = 6, and 0 when empty.
      size += wingSkillArr_.CalculateSize(_repeated_wingSkillArr_codec);
      size += preWingSkillArr_.CalculateSize(_repeated_preWingSkillArr_codec);
      if (WingLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WingLevel);
      }
      if (WingXiLianLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WingXiLianLevel);
      }
      if (WingXiLianExp != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WingXiLianExp);
      }
      if (WingWearType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WingWearType);
      }
      if (XingLingType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(XingLingType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwPlayerPropertyMsg other) {
      if (other == null) {
        return;
      }
      if (other.PlayerID != 0) {
        PlayerID = other.PlayerID;
      }
      // Strings follow the same rule: an empty Name in other keeps the current name.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Gender != 0) {
        Gender = other.Gender;
      }
      if (other.Career != 0) {
        Career = other.Career;
      }
      if (other.MapID != 0) {
        MapID = other.MapID;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
      if (other.FighterID.Length != 0) {
        FighterID = other.FighterID;
      }
      if (other.Exp != 0L) {
        Exp = other.Exp;
      }
      if (other.Money != 0) {
        Money = other.Money;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Lilian != 0) {
        Lilian = other.Lilian;
      }
      if (other.Wuxun != 0) {
        Wuxun = other.Wuxun;
      }
      if (other.Xunshou != 0) {
        Xunshou = other.Xunshou;
      }
      if (other.XunshouID != 0) {
        XunshouID = other.XunshouID;
      }
      if (other.WuxunID != 0) {
        WuxunID = other.WuxunID;
      }
      if (other.ZzLevel != 0) {
        ZzLevel = other.ZzLevel;
      }
      if (other.GuildID != 0) {
        GuildID = other.GuildID;
      }
      if (other.Hunli != 0) {
        Hunli = other.Hunli;
      }
      if (other.BindDiamond != 0) {
        BindDiamond = other.BindDiamond;
      }
      if (other.ZsLevel != 0) {
        ZsLevel = other.ZsLevel;
      }
      if (other.MountState != 0) {
        MountState = other.MountState;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.Uplevel != 0) {
        Uplevel = other.Uplevel;
      }
      if (other.DevelopExp != 0) {
        DevelopExp = other.DevelopExp;
      }
      if (other.CrucibleLevel != 0) {
        CrucibleLevel = other.CrucibleLevel;
      }
      if (other.CrucibleExp != 0) {
        CrucibleExp = other.CrucibleExp;
      }
      if (other.CrucibleState != 0) {
        CrucibleState = other.CrucibleState;
      }
      if (other.TradeMarketOpen != 0) {
        TradeMarketOpen = other.TradeMarketOpen;
      }
      if (other.TradeMarketName.Length != 0) {
        TradeMarketName = other.TradeMarketName;
      }
      if (other.TradeMarketGridNum != 0) {
        TradeMarketGridNum = other.TradeMarketGridNum;
      }
      if (other.JoinState != 0) {
        JoinState = other.JoinState;
      }
      if (other.DailyFinishNum != 0) {
        DailyFinishNum = other.DailyFinishNum;
      }
      if (other.ArmorState != 0) {
        ArmorState = other.ArmorState;
      }
      if (other.CrucibleFinishNum != 0) {
        CrucibleFinishNum = other.CrucibleFinishNum;
      }
      if (other.CrucibleResetNum != 0) {
        CrucibleResetNum = other.CrucibleResetNum;
      }
      if (other.BloodPool != 0) {
        BloodPool = other.BloodPool;
      }
      // Lists are appended, not replaced: merging other's [a, b] into a current [c] gives [c, a,
      // b].
      obretix_wwadvanceMsgList_.Add(other.obretix_wwadvanceMsgList_);
      if (other.StarPrecious != 0) {
        StarPrecious = other.StarPrecious;
      }
      if (other.StarLing != 0) {
        StarLing = other.StarLing;
      }
      // The int lists append in the same way, so merging the same message twice duplicates their
      // entries.
      wingSkillArr_.Add(other.wingSkillArr_);
      preWingSkillArr_.Add(other.preWingSkillArr_);
      if (other.WingLevel != 0) {
        WingLevel = other.WingLevel;
      }
      if (other.WingXiLianLevel != 0) {
        WingXiLianLevel = other.WingXiLianLevel;
      }
      if (other.WingXiLianExp != 0) {
        WingXiLianExp = other.WingXiLianExp;
      }
      if (other.WingWearType != 0) {
        WingWearType = other.WingWearType;
      }
      if (other.XingLingType != 0) {
        XingLingType = other.XingLingType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored: unused numbers such as 7, 9 and 24, any
            // number above 50, and a known number sent with another wire type. Re-serialising
            // drops them.
            input.SkipLastField();
            break;
          case 8: {
            // Varint field 1. ReadInt32 truncates a 64-bit varint to 32 bits.
            PlayerID = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString reads the length prefix and decodes that many UTF-8 bytes. The result is
            // never null, so the setter's guard passes.
            Name = input.ReadString();
            break;
          }
          case 24: {
            Gender = input.ReadInt32();
            break;
          }
          case 32: {
            Career = input.ReadInt32();
            break;
          }
          case 40: {
            MapID = input.ReadInt32();
            break;
          }
          case 48: {
            Camp = input.ReadInt32();
            break;
          }
          case 66: {
            FighterID = input.ReadString();
            break;
          }
          case 80: {
            // Tag 80 reads a full 64-bit varint into Exp.
            Exp = input.ReadInt64();
            break;
          }
          case 88: {
            Money = input.ReadInt32();
            break;
          }
          case 96: {
            Level = input.ReadInt32();
            break;
          }
          case 104: {
            Lilian = input.ReadInt32();
            break;
          }
          case 112: {
            Wuxun = input.ReadInt32();
            break;
          }
          case 120: {
            Xunshou = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded tag value, so the two wire bytes 128, 1 arrive here as
          // 128.
          case 128: {
            XunshouID = input.ReadInt32();
            break;
          }
          case 136: {
            WuxunID = input.ReadInt32();
            break;
          }
          case 144: {
            ZzLevel = input.ReadInt32();
            break;
          }
          case 152: {
            GuildID = input.ReadInt32();
            break;
          }
          case 160: {
            Hunli = input.ReadInt32();
            break;
          }
          case 168: {
            BindDiamond = input.ReadInt32();
            break;
          }
          case 176: {
            ZsLevel = input.ReadInt32();
            break;
          }
          case 184: {
            MountState = input.ReadInt32();
            break;
          }
          case 202: {
            GuildName = input.ReadString();
            break;
          }
          case 208: {
            Position = input.ReadInt32();
            break;
          }
          case 216: {
            Uplevel = input.ReadInt32();
            break;
          }
          case 224: {
            DevelopExp = input.ReadInt32();
            break;
          }
          case 232: {
            CrucibleLevel = input.ReadInt32();
            break;
          }
          case 240: {
            CrucibleExp = input.ReadInt32();
            break;
          }
          case 248: {
            CrucibleState = input.ReadInt32();
            break;
          }
          // The bytes 128, 2 decode to 256, the varint tag of field 32.
          case 256: {
            TradeMarketOpen = input.ReadInt32();
            break;
          }
          // Tag 266 = 33 << 3 | 2, the length-delimited TradeMarketName.
          case 266: {
            TradeMarketName = input.ReadString();
            break;
          }
          case 272: {
            TradeMarketGridNum = input.ReadInt32();
            break;
          }
          case 280: {
            JoinState = input.ReadInt32();
            break;
          }
          case 288: {
            DailyFinishNum = input.ReadInt32();
            break;
          }
          case 296: {
            ArmorState = input.ReadInt32();
            break;
          }
          case 304: {
            CrucibleFinishNum = input.ReadInt32();
            break;
          }
          case 312: {
            CrucibleResetNum = input.ReadInt32();
            break;
          }
          case 320: {
            BloodPool = input.ReadInt32();
            break;
          }
          // Each occurrence of tag 330 parses one length-delimited obretix_wwadvanceMsg and appends
          // it.
          case 330: {
            obretix_wwadvanceMsgList_.AddEntriesFrom(input, _repeated_obretix_wwadvanceMsgList_codec);
            break;
          }
          case 336: {
            StarPrecious = input.ReadInt32();
            break;
          }
          case 344: {
            StarLing = input.ReadInt32();
            break;
          }
          // Both the packed form (354, one block of varints) and the unpacked form (352 = 44 << 3
          // | 0, one value per tag) are accepted. AddEntriesFrom appends all values from the
          // block, or the single value, to the list.
          case 354:
          case 352: {
            wingSkillArr_.AddEntriesFrom(input, _repeated_wingSkillArr_codec);
            break;
          }
          // Same dual handling for the second int list: 362 packed, 360 unpacked.
          case 362:
          case 360: {
            preWingSkillArr_.AddEntriesFrom(input, _repeated_preWingSkillArr_codec);
            break;
          }
          // Tag 368 = 46 << 3, sent on the wire as 240, 2.
          case 368: {
            WingLevel = input.ReadInt32();
            break;
          }
          case 376: {
            WingXiLianLevel = input.ReadInt32();
            break;
          }
          case 384: {
            WingXiLianExp = input.ReadInt32();
            break;
          }
          case 392: {
            WingWearType = input.ReadInt32();
            break;
          }
          // Tag 400 = 50 << 3, the last field this message reads.
          case 400: {
            XingLingType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
