/*
 * Defines the guild-related protobuf messages for the Com.Message namespace: a guild summary, a
 * per-player record used for applications, invitations and members, and a request/response pair
 * for fetching an invite list. Each message type keeps its fields in private backing fields and
 * exposes them through properties. WriteTo, CalculateSize and MergeFrom(CodedInputStream) all use
 * the same field-number-to-tag mapping, so the bytes one writes are what the other reads back.
 * Fields left at zero or an empty string are never written, and merging another instance only
 * copies its non-default values. Descriptors are looked up by position in
 * GuildReflection.Descriptor.MessageTypes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  #region Messages
  /// <summary>
  ///帮派信息
  /// </summary>
  public sealed class obretix_wwGuildMsg : pb::IMessage<obretix_wwGuildMsg> {
    /// <summary>
    /// Shared, stateless parser. Its factory makes a fresh empty instance each time, and the
    /// incoming bytes are then merged into that instance, so parsing never touches an existing
    /// object.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwGuildMsg> _parser = new pb::MessageParser<obretix_wwGuildMsg>(() => new obretix_wwGuildMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwGuildMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at position 55 of GuildReflection's message list. Reflection and JSON
      // formatting rely on this entry describing this class, so the index has to follow any change
      // in the order of that list.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildMsg(obretix_wwGuildMsg other) : this() {
      // Copy constructor used by Clone. Every field is a value type or an immutable string, so
      // plain assignment gives a fully independent copy.
      guildID_ = other.guildID_;
      guildName_ = other.guildName_;
      level_ = other.level_;
      populationNum_ = other.populationNum_;
      populationMax_ = other.populationMax_;
      guildWealth_ = other.guildWealth_;
      guildNotice_ = other.guildNotice_;
      autoAgree_ = other.autoAgree_;
      chairmanID_ = other.chairmanID_;
      chairmanName_ = other.chairmanName_;
      camp_ = other.camp_;
      vitality_ = other.vitality_;
      combat_ = other.combat_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildMsg Clone() {
      // Because all fields are copied by value, changing the clone never affects this instance.
      return new obretix_wwGuildMsg(this);
    }

    /// <summary>Field number for the "guildID" field.</summary>
    public const int GuildIDFieldNumber = 1;
    /// <summary>
    /// Defaults to 0. A zero GuildID is never serialized, so on the wire it cannot be told apart
    /// from an unset value.
    /// </summary>
    private int guildID_;
    /// <summary>
    ///帮派ID
    ///
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildID {
      get { return guildID_; }
      set {
        guildID_ = value;
      }
    }

    /// <summary>Field number for the "guildName" field.</summary>
    public const int GuildNameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string and stays non-null because the setter rejects null. This is why
    /// the Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom can never throw.
    /// </summary>
    private string guildName_ = "";
    /// <summary>
    ///帮派名称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GuildName {
      get { return guildName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. To clear the name, assign "" rather
        // than null.
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    private int level_;
    /// <summary>
    ///帮派的等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "populationNum" field.</summary>
    public const int PopulationNumFieldNumber = 4;
    private int populationNum_;
    /// <summary>
    ///当前帮派人数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PopulationNum {
      get { return populationNum_; }
      set {
        populationNum_ = value;
      }
    }

    /// <summary>Field number for the "populationMax" field.</summary>
    public const int PopulationMaxFieldNumber = 5;
    private int populationMax_;
    /// <summary>
    ///帮派人数上限
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PopulationMax {
      get { return populationMax_; }
      set {
        populationMax_ = value;
      }
    }

    /// <summary>Field number for the "guildWealth" field.</summary>
    public const int GuildWealthFieldNumber = 6;
    private int guildWealth_;
    /// <summary>
    ///帮派财富
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildWealth {
      get { return guildWealth_; }
      set {
        guildWealth_ = value;
      }
    }

    /// <summary>Field number for the "guildNotice" field.</summary>
    public const int GuildNoticeFieldNumber = 7;
    /// <summary>
    /// Follows the same non-null rule as GuildName. An empty notice is left out of the encoded
    /// bytes.
    /// </summary>
    private string guildNotice_ = "";
    /// <summary>
    ///通知
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GuildNotice {
      get { return guildNotice_; }
      set {
        guildNotice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "autoAgree" field.</summary>
    public const int AutoAgreeFieldNumber = 8;
    /// <summary>
    /// Stored as an int, not a bool. Any nonzero value is written and merged as-is, and only 0
    /// counts as the default.
    /// </summary>
    private int autoAgree_;
    /// <summary>
    ///是否可以自动通过加入帮派申请
    ///
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AutoAgree {
      get { return autoAgree_; }
      set {
        autoAgree_ = value;
      }
    }

    /// <summary>Field number for the "chairmanID" field.</summary>
    public const int ChairmanIDFieldNumber = 9;
    private int chairmanID_;
    /// <summary>
    ///帮主的playerID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChairmanID {
      get { return chairmanID_; }
      set {
        chairmanID_ = value;
      }
    }

    /// <summary>Field number for the "chairmanName" field.</summary>
    public const int ChairmanNameFieldNumber = 10;
    private string chairmanName_ = "";
    /// <summary>
    ///帮主名称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChairmanName {
      get { return chairmanName_; }
      set {
        chairmanName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "camp" field.</summary>
    public const int CampFieldNumber = 11;
    private int camp_;
    /// <summary>
    ///帮派阵营
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp {
      get { return camp_; }
      set {
        camp_ = value;
      }
    }

    /// <summary>Field number for the "vitality" field.</summary>
    public const int VitalityFieldNumber = 12;
    private int vitality_;
    /// <summary>
    ///帮派活力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Vitality {
      get { return vitality_; }
      set {
        vitality_ = value;
      }
    }

    /// <summary>Field number for the "combat" field.</summary>
    public const int CombatFieldNumber = 13;
    private int combat_;
    /// <summary>
    ///帮派战斗力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Combat {
      get { return combat_; }
      set {
        combat_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns a non-matching type into null, and the typed overload returns false
      // for null.
      return Equals(other as obretix_wwGuildMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwGuildMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns true without checking any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GuildID != other.GuildID) return false;
      // String == in C# compares values ordinally, so two separately decoded names with the same
      // characters are equal.
      if (GuildName != other.GuildName) return false;
      if (Level != other.Level) return false;
      if (PopulationNum != other.PopulationNum) return false;
      if (PopulationMax != other.PopulationMax) return false;
      if (GuildWealth != other.GuildWealth) return false;
      if (GuildNotice != other.GuildNotice) return false;
      if (AutoAgree != other.AutoAgree) return false;
      if (ChairmanID != other.ChairmanID) return false;
      if (ChairmanName != other.ChairmanName) return false;
      if (Camp != other.Camp) return false;
      if (Vitality != other.Vitality) return false;
      if (Combat != other.Combat) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Skipping default fields keeps
      // the hash consistent with Equals. Because XOR cancels equal values, Level = 5 with Camp = 5
      // and every other field zero gives 1 ^ 5 ^ 5 = 1, the same hash as an empty message.
      int hash = 1;
      if (GuildID != 0) hash ^= GuildID.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (PopulationNum != 0) hash ^= PopulationNum.GetHashCode();
      if (PopulationMax != 0) hash ^= PopulationMax.GetHashCode();
      if (GuildWealth != 0) hash ^= GuildWealth.GetHashCode();
      if (GuildNotice.Length != 0) hash ^= GuildNotice.GetHashCode();
      if (AutoAgree != 0) hash ^= AutoAgree.GetHashCode();
      if (ChairmanID != 0) hash ^= ChairmanID.GetHashCode();
      if (ChairmanName.Length != 0) hash ^= ChairmanName.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      if (Vitality != 0) hash ^= Vitality.GetHashCode();
      if (Combat != 0) hash ^= Combat.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Formats the message as JSON for logging and debugging only. It is not a serialization path
      // to parse from.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and any field at its default is
      // skipped. Each tag is (field number << 3) | wire type; for example, 8 is (1 << 3) | 0,
      // meaning field 1 encoded as a varint.
      if (GuildID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GuildID);
      }
      if (GuildName.Length != 0) {
        // 18 = (2 << 3) | 2: field 2 with wire type 2, which is length-delimited. The string is
        // written as a length prefix followed by its UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(GuildName);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (PopulationNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PopulationNum);
      }
      if (PopulationMax != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PopulationMax);
      }
      if (GuildWealth != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(GuildWealth);
      }
      if (GuildNotice.Length != 0) {
        // 58 = (7 << 3) | 2, the length-delimited tag for field 7.
        output.WriteRawTag(58);
        output.WriteString(GuildNotice);
      }
      if (AutoAgree != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(AutoAgree);
      }
      if (ChairmanID != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ChairmanID);
      }
      if (ChairmanName.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ChairmanName);
      }
      if (Camp != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Camp);
      }
      if (Vitality != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Vitality);
      }
      if (Combat != 0) {
        // 104 = (13 << 3) | 0. This is the largest tag here and still fits in one byte, because
        // single-byte tags cover field numbers up to 15.
        output.WriteRawTag(104);
        output.WriteInt32(Combat);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree with WriteTo byte for byte, because callers size buffers from it. Each present
      // field costs one tag byte plus its value. For example, GuildID = 300 takes 1 + 2 = 3 bytes,
      // and a negative int32 takes 1 + 10 = 11 bytes, since negatives are sign-extended to 64 bits
      // as varints.
      int size = 0;
      if (GuildID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildID);
      }
      if (GuildName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count, not the character
        // count. For example, "abc" takes 1 + 3 = 4 bytes, or 5 with its tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (PopulationNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PopulationNum);
      }
      if (PopulationMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PopulationMax);
      }
      if (GuildWealth != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildWealth);
      }
      if (GuildNotice.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildNotice);
      }
      if (AutoAgree != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AutoAgree);
      }
      if (ChairmanID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChairmanID);
      }
      if (ChairmanName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChairmanName);
      }
      if (Camp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp);
      }
      if (Vitality != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vitality);
      }
      if (Combat != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Combat);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwGuildMsg other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this instance. A merge can therefore never reset a field
      // back to 0 or "", and a value of 0 in other leaves this instance's GuildID unchanged.
      if (other.GuildID != 0) {
        GuildID = other.GuildID;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.PopulationNum != 0) {
        PopulationNum = other.PopulationNum;
      }
      if (other.PopulationMax != 0) {
        PopulationMax = other.PopulationMax;
      }
      if (other.GuildWealth != 0) {
        GuildWealth = other.GuildWealth;
      }
      if (other.GuildNotice.Length != 0) {
        GuildNotice = other.GuildNotice;
      }
      if (other.AutoAgree != 0) {
        AutoAgree = other.AutoAgree;
      }
      if (other.ChairmanID != 0) {
        ChairmanID = other.ChairmanID;
      }
      if (other.ChairmanName.Length != 0) {
        ChairmanName = other.ChairmanName;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
      if (other.Vitality != 0) {
        Vitality = other.Vitality;
      }
      if (other.Combat != 0) {
        Combat = other.Combat;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. Fields can arrive in any order, and each tag is handled on its own.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped and their data is dropped. Re-serializing such a
            // message does not reproduce those fields.
            input.SkipLastField();
            break;
          case 8: {
            // If the same tag appears more than once, each read overwrites the previous one, so
            // the last occurrence wins.
            GuildID = input.ReadInt32();
            break;
          }
          case 18: {
            // The assignment goes through the property setter, but ReadString never returns null,
            // so the null check always passes here.
            GuildName = input.ReadString();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 32: {
            PopulationNum = input.ReadInt32();
            break;
          }
          case 40: {
            PopulationMax = input.ReadInt32();
            break;
          }
          case 48: {
            GuildWealth = input.ReadInt32();
            break;
          }
          case 58: {
            GuildNotice = input.ReadString();
            break;
          }
          case 64: {
            AutoAgree = input.ReadInt32();
            break;
          }
          case 72: {
            ChairmanID = input.ReadInt32();
            break;
          }
          case 82: {
            ChairmanName = input.ReadString();
            break;
          }
          case 88: {
            Camp = input.ReadInt32();
            break;
          }
          case 96: {
            Vitality = input.ReadInt32();
            break;
          }
          case 104: {
            Combat = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///通用信息消息，用于帮派申请, 邀请,会员信息
  /// </summary>
  public sealed class obretix_wwGuildPlayerAppInvMsg : pb::IMessage<obretix_wwGuildPlayerAppInvMsg> {
    /// <summary>
    /// Same pattern as the guild message: the parser builds an empty instance and merges the input
    /// bytes into it.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwGuildPlayerAppInvMsg> _parser = new pb::MessageParser<obretix_wwGuildPlayerAppInvMsg>(() => new obretix_wwGuildPlayerAppInvMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwGuildPlayerAppInvMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 56 in GuildReflection's message list.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildPlayerAppInvMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildPlayerAppInvMsg(obretix_wwGuildPlayerAppInvMsg other) : this() {
      // Copies all six fields by value, including PlayerName, which is immutable.
      playerID_ = other.playerID_;
      career_ = other.career_;
      playerLevel_ = other.playerLevel_;
      playerName_ = other.playerName_;
      combat_ = other.combat_;
      state_ = other.state_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildPlayerAppInvMsg Clone() {
      return new obretix_wwGuildPlayerAppInvMsg(this);
    }

    /// <summary>Field number for the "playerID" field.</summary>
    public const int PlayerIDFieldNumber = 2;
    /// <summary>
    /// Field numbers for this message start at 2 and skip 1 and 3. Input carrying those numbers
    /// goes to the default branch when parsing.
    /// </summary>
    private int playerID_;
    /// <summary>
    ///[player]玩家ID
    ///
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerID {
      get { return playerID_; }
      set {
        playerID_ = value;
      }
    }

    /// <summary>Field number for the "career" field.</summary>
    public const int CareerFieldNumber = 4;
    private int career_;
    /// <summary>
    ///[player,member]职业
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Career {
      get { return career_; }
      set {
        career_ = value;
      }
    }

    /// <summary>Field number for the "playerLevel" field.</summary>
    public const int PlayerLevelFieldNumber = 5;
    private int playerLevel_;
    /// <summary>
    ///[player,member]玩家等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerLevel {
      get { return playerLevel_; }
      set {
        playerLevel_ = value;
      }
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 6;
    /// <summary>
    /// Like the other string fields, it starts as "" and the setter rejects null.
    /// </summary>
    private string playerName_ = "";
    /// <summary>
    ///[player,member]玩家名称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerName {
      get { return playerName_; }
      set {
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "combat" field.</summary>
    public const int CombatFieldNumber = 7;
    private int combat_;
    /// <summary>
    ///[player,member]战斗力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Combat {
      get { return combat_; }
      set {
        combat_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 8;
    /// <summary>
    /// Only the nonzero/zero distinction matters for encoding. A State of 0 is not transmitted.
    /// </summary>
    private int state_;
    /// <summary>
    ///[member]登录状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwGuildPlayerAppInvMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwGuildPlayerAppInvMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerID != other.PlayerID) return false;
      if (Career != other.Career) return false;
      if (PlayerLevel != other.PlayerLevel) return false;
      // Ordinal string comparison. Names that differ only in case count as different.
      if (PlayerName != other.PlayerName) return false;
      if (Combat != other.Combat) return false;
      if (State != other.State) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Uses the same XOR-from-1 scheme as the guild message, skipping defaults so that equal
      // instances hash equally.
      int hash = 1;
      if (PlayerID != 0) hash ^= PlayerID.GetHashCode();
      if (Career != 0) hash ^= Career.GetHashCode();
      if (PlayerLevel != 0) hash ^= PlayerLevel.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (Combat != 0) hash ^= Combat.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // 16 = (2 << 3) | 0: field 2 encoded as a varint. The tags here come from the field numbers,
      // not from the fields' order in the class.
      if (PlayerID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PlayerID);
      }
      if (Career != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Career);
      }
      if (PlayerLevel != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PlayerLevel);
      }
      if (PlayerName.Length != 0) {
        // 50 = (6 << 3) | 2, the length-delimited tag for PlayerName.
        output.WriteRawTag(50);
        output.WriteString(PlayerName);
      }
      if (Combat != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Combat);
      }
      if (State != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Mirrors WriteTo term for term. For example, PlayerID = 1 and PlayerName = "ab" give (1 +
      // 1) + (1 + 1 + 2) = 6 bytes.
      if (PlayerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerID);
      }
      if (Career != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Career);
      }
      if (PlayerLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerLevel);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (Combat != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Combat);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwGuildPlayerAppInvMsg other) {
      if (other == null) {
        return;
      }
      // Only non-default values from other are applied. A zero State in other cannot clear a
      // nonzero State here.
      if (other.PlayerID != 0) {
        PlayerID = other.PlayerID;
      }
      if (other.Career != 0) {
        Career = other.Career;
      }
      if (other.PlayerLevel != 0) {
        PlayerLevel = other.PlayerLevel;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.Combat != 0) {
        Combat = other.Combat;
      }
      if (other.State != 0) {
        State = other.State;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Covers unknown tags, including those for field numbers 1 and 3, which this message
          // does not define.
          default:
            input.SkipLastField();
            break;
          case 16: {
            // A later tag 16 in the same input replaces an earlier one.
            PlayerID = input.ReadInt32();
            break;
          }
          case 32: {
            Career = input.ReadInt32();
            break;
          }
          case 40: {
            PlayerLevel = input.ReadInt32();
            break;
          }
          case 50: {
            PlayerName = input.ReadString();
            break;
          }
          case 56: {
            Combat = input.ReadInt32();
            break;
          }
          case 64: {
            State = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  ///获取邀请信息
  public sealed class obretix_wwC_GET_INVITE_LIST : pb::IMessage<obretix_wwC_GET_INVITE_LIST> {
    /// <summary>
    /// The parser's output always equals an empty instance, because this message has no fields to
    /// fill.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_GET_INVITE_LIST> _parser = new pb::MessageParser<obretix_wwC_GET_INVITE_LIST>(() => new obretix_wwC_GET_INVITE_LIST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_GET_INVITE_LIST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 57 in GuildReflection's message list.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[57]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_INVITE_LIST() {
    }

    /// <summary>
    /// Has nothing to copy. It exists so Clone follows the same pattern as the other messages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_INVITE_LIST(obretix_wwC_GET_INVITE_LIST other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_GET_INVITE_LIST Clone() {
      return new obretix_wwC_GET_INVITE_LIST(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_GET_INVITE_LIST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_GET_INVITE_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any two non-null instances are equal, because there are no fields to compare.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Always 1, matching Equals, under which every instance is the same.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes no bytes, so the encoded form of this message is zero bytes long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always 0, consistent with WriteTo writing nothing.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_GET_INVITE_LIST other) {
      // Nothing to copy, so merging has no effect beyond this null check.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag in the input is skipped, so parsing only checks that the input is well formed
      // and then discards it.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  ///获取邀请信息返回
  public sealed class obretix_wwS_GET_INVITE_LIST : pb::IMessage<obretix_wwS_GET_INVITE_LIST> {
    /// <summary>
    /// The parser produces an instance whose MsgList is filled from every occurrence of tag 10 in
    /// the input.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_GET_INVITE_LIST> _parser = new pb::MessageParser<obretix_wwS_GET_INVITE_LIST>(() => new obretix_wwS_GET_INVITE_LIST());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_INVITE_LIST> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 58 in GuildReflection's message list.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[58]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_INVITE_LIST() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_INVITE_LIST(obretix_wwS_GET_INVITE_LIST other) : this() {
      // Clones the list instead of sharing it, so adding to or removing from the copy's MsgList
      // does not change the original.
      msgList_ = other.msgList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_INVITE_LIST Clone() {
      return new obretix_wwS_GET_INVITE_LIST(this);
    }

    /// <summary>Field number for the "msgList" field.</summary>
    public const int MsgListFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10 = (1 &lt;&lt; 3) | 2. Each element is written and read as its
    /// own length-delimited entry, using obretix_wwPlayerRelationMsg's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerRelationMsg> _repeated_msgList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwPlayerRelationMsg.Parser);
    /// <summary>
    /// Readonly and created with the instance, so MsgList is never null. Callers can only change
    /// its contents, not replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerRelationMsg> msgList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerRelationMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerRelationMsg> MsgList {
      // Has no setter. To fill the list, add to the returned collection or call MergeFrom.
      get { return msgList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_INVITE_LIST);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_INVITE_LIST other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality requires the same count and pairwise-equal elements in the same
      // order. The same entries in a different order are not equal.
      if(!msgList_.Equals(other.msgList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash depends on element order as well as content, which matches the ordered
      // Equals.
      hash ^= msgList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each element as tag 10, a length prefix and the element's bytes, in list order. An
      // empty list writes nothing.
      msgList_.WriteTo(output, _repeated_msgList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds up one tag byte, a length prefix and the element size for each entry. For example,
      // two elements of 5 bytes each give 2 × (1 + 1 + 5) = 14 bytes.
      size += msgList_.CalculateSize(_repeated_msgList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_INVITE_LIST other) {
      if (other == null) {
        return;
      }
      // Appends other's elements after the existing ones and never replaces them. Merging the same
      // message twice therefore duplicates its entries.
      msgList_.Add(other.msgList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 read here adds one element parsed from that length-delimited block.
            // Occurrences of the tag accumulate instead of overwriting each other.
            msgList_.AddEntriesFrom(input, _repeated_msgList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
