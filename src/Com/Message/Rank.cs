/*
 * Defines three Protocol Buffers message types for ranking rows: a flat guild row with name,
 * level, population, vitality, rank, ID and camp, and two rows that each wrap a nested
 * obretix_wwBaseRankMsg with extra int fields (a level, or battle value, level and partner IDs).
 * Each type follows the same cycle: MergeFrom(CodedInputStream) decodes tags into fields, WriteTo
 * encodes them back in ascending field order, and CalculateSize predicts the byte count WriteTo
 * will produce. Fields holding zero, an empty string or a null nested message are never written. A
 * decoded message therefore cannot tell "absent" from "default". Descriptors are looked up by
 * position (26, 27, 28) in RankReflection, so that table's order must match these classes.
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
  /// One guild's row in a vitality ranking; all seven fields are scalars, so copying, comparing and
  /// merging never recurse into another message.
  /// </summary>
  public sealed class obretix_wwGuildVitalityRankMsg : pb::IMessage<obretix_wwGuildVitalityRankMsg> {
    /// <summary>
    /// Shared, stateless parser; its factory makes a fresh empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwGuildVitalityRankMsg> _parser = new pb::MessageParser<obretix_wwGuildVitalityRankMsg>(() => new obretix_wwGuildVitalityRankMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwGuildVitalityRankMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 is this type's position in the RankReflection descriptor list; reordering that
      // list without updating the index would bind reflection and JSON output to the wrong schema.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildVitalityRankMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildVitalityRankMsg(obretix_wwGuildVitalityRankMsg other) : this() {
      // Fields are copied straight into the backing fields, bypassing setters; the string is
      // immutable, so sharing the reference gives a fully independent copy.
      guildName_ = other.guildName_;
      guildLevel_ = other.guildLevel_;
      population_ = other.population_;
      vitality_ = other.vitality_;
      rank_ = other.rank_;
      guildID_ = other.guildID_;
      camp_ = other.camp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildVitalityRankMsg Clone() {
      return new obretix_wwGuildVitalityRankMsg(this);
    }

    /// <summary>Field number for the "GuildName" field.</summary>
    public const int GuildNameFieldNumber = 1;
    /// <summary>
    /// Starts as "" and the setter refuses null, so GuildName.Length can be read without a null
    /// check everywhere below.
    /// </summary>
    private string guildName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GuildName {
      get { return guildName_; }
      set {
        // A null assignment throws ArgumentNullException instead of storing null; clear the name
        // by assigning "".
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GuildLevel" field.</summary>
    public const int GuildLevelFieldNumber = 2;
    private int guildLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildLevel {
      get { return guildLevel_; }
      set {
        guildLevel_ = value;
      }
    }

    /// <summary>Field number for the "Population" field.</summary>
    public const int PopulationFieldNumber = 3;
    private int population_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Population {
      get { return population_; }
      set {
        population_ = value;
      }
    }

    /// <summary>Field number for the "Vitality" field.</summary>
    public const int VitalityFieldNumber = 4;
    private int vitality_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Vitality {
      get { return vitality_; }
      set {
        vitality_ = value;
      }
    }

    /// <summary>Field number for the "Rank" field.</summary>
    public const int RankFieldNumber = 5;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "GuildID" field.</summary>
    public const int GuildIDFieldNumber = 6;
    private int guildID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildID {
      get { return guildID_; }
      set {
        guildID_ = value;
      }
    }

    /// <summary>Field number for the "Camp" field.</summary>
    public const int CampFieldNumber = 7;
    private int camp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp {
      get { return camp_; }
      set {
        camp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwGuildVitalityRankMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwGuildVitalityRankMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by ordinal value, and every field takes part, so two rows are equal only
      // when all seven match exactly.
      if (GuildName != other.GuildName) return false;
      if (GuildLevel != other.GuildLevel) return false;
      if (Population != other.Population) return false;
      if (Vitality != other.Vitality) return false;
      if (Rank != other.Rank) return false;
      if (GuildID != other.GuildID) return false;
      if (Camp != other.Camp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field; defaults are skipped, so equal
      // messages (per Equals) always hash the same.
      int hash = 1;
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (GuildLevel != 0) hash ^= GuildLevel.GetHashCode();
      if (Population != 0) hash ^= Population.GetHashCode();
      if (Vitality != 0) hash ^= Vitality.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (GuildID != 0) hash ^= GuildID.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is (fieldNumber << 3) | wireType: here (1 << 3) | 2 = 10, wire type 2
      // meaning a length-prefixed string.
      if (GuildName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(GuildName);
      }
      if (GuildLevel != 0) {
        // (2 << 3) | 0 = 16, wire type 0 being a varint; fields 3 to 7 follow the same pattern,
        // giving 24, 32, 40, 48 and 56.
        output.WriteRawTag(16);
        output.WriteInt32(GuildLevel);
      }
      if (Population != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Population);
      }
      if (Vitality != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Vitality);
      }
      if (Rank != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Rank);
      }
      if (GuildID != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(GuildID);
      }
      if (Camp != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Camp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte (field numbers up to 15 fit in one) plus its value;
      // a negative int32 varint takes 10 bytes, so Rank = -1 adds 11 bytes while Rank = 5 adds 2.
      int size = 0;
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (GuildLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildLevel);
      }
      if (Population != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Population);
      }
      if (Vitality != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vitality);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (GuildID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildID);
      }
      if (Camp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwGuildVitalityRankMsg other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset a field to 0 or "": a source
      // with Vitality = 0 leaves the target's Vitality unchanged.
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.GuildLevel != 0) {
        GuildLevel = other.GuildLevel;
      }
      if (other.Population != 0) {
        Population = other.Population;
      }
      if (other.Vitality != 0) {
        Vitality = other.Vitality;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.GuildID != 0) {
        GuildID = other.GuildID;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each pass handles exactly
      // one field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number with an unexpected wire type, are
            // skipped and discarded, so they are lost if the message is written again.
            input.SkipLastField();
            break;
          case 10: {
            // If a field appears more than once in the input, the last occurrence wins, since each
            // case simply assigns.
            GuildName = input.ReadString();
            break;
          }
          case 16: {
            GuildLevel = input.ReadInt32();
            break;
          }
          case 24: {
            Population = input.ReadInt32();
            break;
          }
          case 32: {
            Vitality = input.ReadInt32();
            break;
          }
          case 40: {
            Rank = input.ReadInt32();
            break;
          }
          case 48: {
            GuildID = input.ReadInt32();
            break;
          }
          case 56: {
            Camp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///进阶排行榜
  /// </summary>
  public sealed class obretix_wwJinjieRankMsg : pb::IMessage<obretix_wwJinjieRankMsg> {
    /// <summary>
    /// Parser for the advancement-ranking row; like the others it holds no per-parse state.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwJinjieRankMsg> _parser = new pb::MessageParser<obretix_wwJinjieRankMsg>(() => new obretix_wwJinjieRankMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwJinjieRankMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 27 in the RankReflection descriptor list; it must stay in step with that list's
      // order.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwJinjieRankMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwJinjieRankMsg(obretix_wwJinjieRankMsg other) : this() {
      // The nested message is deep-copied through its own Clone, so editing the copy's BaseMsg
      // never changes the original; a null stays null.
      BaseMsg = other.baseMsg_ != null ? other.BaseMsg.Clone() : null;
      level_ = other.level_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwJinjieRankMsg Clone() {
      return new obretix_wwJinjieRankMsg(this);
    }

    /// <summary>Field number for the "baseMsg" field.</summary>
    public const int BaseMsgFieldNumber = 1;
    /// <summary>
    /// Null means the nested row is absent: it is then left out of WriteTo, CalculateSize and the
    /// hash, and the setter accepts null freely.
    /// </summary>
    private obretix_wwBaseRankMsg baseMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwBaseRankMsg BaseMsg {
      get { return baseMsg_; }
      set {
        baseMsg_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwJinjieRankMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwJinjieRankMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, otherwise it defers to
      // the nested type's own Equals.
      if (!object.Equals(BaseMsg, other.BaseMsg)) return false;
      if (Level != other.Level) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Reads the backing field for the null test so a missing nested row adds nothing to the
      // hash.
      if (baseMsg_ != null) hash ^= BaseMsg.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (baseMsg_ != null) {
        // WriteMessage writes the nested message's length as a varint and then its bytes, matching
        // wire type 2 in tag 10.
        output.WriteRawTag(10);
        output.WriteMessage(BaseMsg);
      }
      if (Level != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (baseMsg_ != null) {
        // ComputeMessageSize covers the nested payload plus its length prefix; the extra 1 is the
        // tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseMsg);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwJinjieRankMsg other) {
      if (other == null) {
        return;
      }
      // A present nested row in the source is merged field by field into this one, creating an
      // empty target first if needed, instead of replacing the reference.
      if (other.baseMsg_ != null) {
        if (baseMsg_ == null) {
          baseMsg_ = new obretix_wwBaseRankMsg();
        }
        BaseMsg.MergeFrom(other.BaseMsg);
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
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
            // ReadMessage merges into the existing instance, so repeated occurrences of field 1
            // combine their fields rather than the last one replacing the earlier ones.
            if (baseMsg_ == null) {
              baseMsg_ = new obretix_wwBaseRankMsg();
            }
            input.ReadMessage(baseMsg_);
            break;
          }
          case 16: {
            // Tag 16 is field 2 as a varint; a value of 0 read here is stored but will not be
            // written back out.
            Level = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///机甲战力排行榜
  /// </summary>
  public sealed class obretix_wwPartnerRankMsg : pb::IMessage<obretix_wwPartnerRankMsg> {
    /// <summary>
    /// Parser for the partner battle-value ranking row.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwPartnerRankMsg> _parser = new pb::MessageParser<obretix_wwPartnerRankMsg>(() => new obretix_wwPartnerRankMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwPartnerRankMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 28 in the RankReflection descriptor list.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPartnerRankMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPartnerRankMsg(obretix_wwPartnerRankMsg other) : this() {
      // Same deep-copy rule as the other wrapper: the nested row is cloned and the four ints are
      // copied by value.
      BaseMsg = other.baseMsg_ != null ? other.BaseMsg.Clone() : null;
      battleValue_ = other.battleValue_;
      level_ = other.level_;
      partnerID_ = other.partnerID_;
      partnerBackpackID_ = other.partnerBackpackID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwPartnerRankMsg Clone() {
      return new obretix_wwPartnerRankMsg(this);
    }

    /// <summary>Field number for the "baseMsg" field.</summary>
    public const int BaseMsgFieldNumber = 1;
    private obretix_wwBaseRankMsg baseMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwBaseRankMsg BaseMsg {
      get { return baseMsg_; }
      set {
        baseMsg_ = value;
      }
    }

    /// <summary>Field number for the "battleValue" field.</summary>
    public const int BattleValueFieldNumber = 2;
    /// <summary>
    /// Backing field for field number 2; zero counts as absent on the wire.
    /// </summary>
    private int battleValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleValue {
      get { return battleValue_; }
      set {
        battleValue_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "partnerID" field.</summary>
    public const int PartnerIDFieldNumber = 4;
    private int partnerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PartnerID {
      get { return partnerID_; }
      set {
        partnerID_ = value;
      }
    }

    /// <summary>Field number for the "partnerBackpackID" field.</summary>
    public const int PartnerBackpackIDFieldNumber = 5;
    private int partnerBackpackID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PartnerBackpackID {
      get { return partnerBackpackID_; }
      set {
        partnerBackpackID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwPartnerRankMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwPartnerRankMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All five fields must match, the nested row by value and not by reference.
      if (!object.Equals(BaseMsg, other.BaseMsg)) return false;
      if (BattleValue != other.BattleValue) return false;
      if (Level != other.Level) return false;
      if (PartnerID != other.PartnerID) return false;
      if (PartnerBackpackID != other.PartnerBackpackID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash mixes the nested row's hash with each non-zero int; the starting value 1 survives
      // only when every field is default.
      if (baseMsg_ != null) hash ^= BaseMsg.GetHashCode();
      if (BattleValue != 0) hash ^= BattleValue.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (PartnerID != 0) hash ^= PartnerID.GetHashCode();
      if (PartnerBackpackID != 0) hash ^= PartnerBackpackID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Output runs in ascending field order, 1 to 5, with tags 10, 16, 24, 32 and 40.
      if (baseMsg_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BaseMsg);
      }
      if (BattleValue != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BattleValue);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (PartnerID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PartnerID);
      }
      if (PartnerBackpackID != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PartnerBackpackID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Kept in step with WriteTo: every branch here mirrors a write there, so a field added to
      // one must be added to the other.
      if (baseMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseMsg);
      }
      if (BattleValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleValue);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (PartnerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PartnerID);
      }
      if (PartnerBackpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PartnerBackpackID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwPartnerRankMsg other) {
      if (other == null) {
        return;
      }
      // The nested row merges recursively, while the int fields below are overwritten only when
      // the source value is non-zero.
      if (other.baseMsg_ != null) {
        if (baseMsg_ == null) {
          baseMsg_ = new obretix_wwBaseRankMsg();
        }
        BaseMsg.MergeFrom(other.BaseMsg);
      }
      if (other.BattleValue != 0) {
        BattleValue = other.BattleValue;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.PartnerID != 0) {
        PartnerID = other.PartnerID;
      }
      if (other.PartnerBackpackID != 0) {
        PartnerBackpackID = other.PartnerBackpackID;
      }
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
            // Creates the nested row on first sight of tag 10 so ReadMessage has an instance to
            // fill.
            if (baseMsg_ == null) {
              baseMsg_ = new obretix_wwBaseRankMsg();
            }
            input.ReadMessage(baseMsg_);
            break;
          }
          case 16: {
            BattleValue = input.ReadInt32();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 32: {
            PartnerID = input.ReadInt32();
            break;
          }
          case 40: {
            // Tag 40 is field 5 as a varint; any tag beyond those listed falls to the default
            // branch and is skipped.
            PartnerBackpackID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
