/*
 * Holds one guild's entry in a combat ranking as a protobuf message with seven scalar fields:
 * name, level, population, combat, rank, ID and camp. Values enter through the property setters,
 * through MergeFrom on another instance, or through MergeFrom on a CodedInputStream, which
 * dispatches on each wire tag. WriteTo and CalculateSize walk the same fields in field-number
 * order, so the two must stay in step. A field holding its default (empty string or zero) is left
 * off the wire, skipped in the hash and never copied by a merge, so a zero cannot be told apart
 * from an unset value.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {

  #region Messages
  /// <summary>
  /// 公会竞赛排名对应的公会信息
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class obretix_wwGuildCombatRankMsg : pb::IMessage<obretix_wwGuildCombatRankMsg> {
    /// <summary>
    /// Shared by all callers; the factory lambda gives each parse a fresh empty instance, which
    /// MergeFrom then fills from the stream.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwGuildCombatRankMsg> _parser = new pb::MessageParser<obretix_wwGuildCombatRankMsg>(() => new obretix_wwGuildCombatRankMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwGuildCombatRankMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position 32 in RankReflection's message list, so that position
      // must match where this message sits in that file descriptor, or callers get another type's
      // descriptor.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildCombatRankMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildCombatRankMsg(obretix_wwGuildCombatRankMsg other) : this() {
      // Copies each field by plain assignment; .NET strings are immutable, so the copy and the
      // source can share the same name string.
      guildName_ = other.guildName_;
      guildLevel_ = other.guildLevel_;
      population_ = other.population_;
      combat_ = other.combat_;
      rank_ = other.rank_;
      guildID_ = other.guildID_;
      camp_ = other.camp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildCombatRankMsg Clone() {
      return new obretix_wwGuildCombatRankMsg(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GuildName {
      get { return guildName_; }
      set {
        // Rejects null with an exception, which keeps GuildName non-null; WriteTo, CalculateSize,
        // GetHashCode and MergeFrom read GuildName.Length without a null check.
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildLevel {
      get { return guildLevel_; }
      set {
        guildLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Population {
      get { return population_; }
      set {
        population_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Combat {
      get { return combat_; }
      set {
        combat_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildID {
      get { return guildID_; }
      set {
        guildID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp {
      get { return camp_; }
      set {
        camp_ = value;
      }
    }

    public const int GuildNameFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks work on a freshly
    /// constructed instance.
    /// </summary>
    private string guildName_ = "";

    public const int GuildLevelFieldNumber = 2;
    private int guildLevel_;

    public const int PopulationFieldNumber = 3;
    private int population_;

    public const int CombatFieldNumber = 4;
    private int combat_;

    public const int RankFieldNumber = 5;
    private int rank_;

    public const int GuildIDFieldNumber = 6;
    private int guildID_;

    public const int CampFieldNumber = 7;
    private int camp_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An object of any other type becomes null through the as cast and so compares unequal.
      return Equals(other as obretix_wwGuildCombatRankMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwGuildCombatRankMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string operator compares by value, so two separately parsed names with the same
      // characters match.
      if (GuildName != other.GuildName) return false;
      if (GuildLevel != other.GuildLevel) return false;
      if (Population != other.Population) return false;
      if (Combat != other.Combat) return false;
      if (Rank != other.Rank) return false;
      if (GuildID != other.GuildID) return false;
      if (Camp != other.Camp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so zero or empty values add nothing; for
      // example, a message with only Rank set to 3 hashes to 1 ^ 3 = 2, because an int's hash is
      // its own value.
      int hash = 1;
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (GuildLevel != 0) hash ^= GuildLevel.GetHashCode();
      if (Population != 0) hash ^= Population.GetHashCode();
      if (Combat != 0) hash ^= Combat.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (GuildID != 0) hash ^= GuildID.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the fields as JSON text for debugging; the DebuggerDisplay attribute on the class
      // shows this string.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left three bits, OR'd with the wire type:
      // GuildName is field 1 with length-delimited type 2, giving 1<<3|2 = 10, while the int
      // fields use varint type 0, so field 2 gives 16 and field 7 gives 56.
      if (GuildName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(GuildName);
      }
      if (GuildLevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GuildLevel);
      }
      if (Population != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Population);
      }
      if (Combat != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Combat);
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
      int size = 0;
      if (GuildName.Length != 0) {
        // The leading 1 counts the single tag byte, which is enough for field numbers up to 15;
        // ComputeStringSize adds the length prefix and the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (GuildLevel != 0) {
        // ComputeInt32Size gives 10 bytes for any negative value, because negative int32s are
        // sign-extended to 64 bits as varints.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildLevel);
      }
      if (Population != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Population);
      }
      if (Combat != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Combat);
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
    public void MergeFrom(obretix_wwGuildCombatRankMsg other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging a message whose Rank is 0 leaves this
      // instance's Rank unchanged.
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.GuildLevel != 0) {
        GuildLevel = other.GuildLevel;
      }
      if (other.Population != 0) {
        Population = other.Population;
      }
      if (other.Combat != 0) {
        Combat = other.Combat;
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
      // ReadTag returns 0 at the end of the input, which ends the loop; a field seen twice
      // overwrites the earlier value, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags are skipped and dropped, including a known field number that arrives
            // with a different wire type, such as tag 8 for field 1 as a varint.
            input.SkipLastField();
            break;
          case 10: {
            // Assigns through the property setter, so a string read from the stream also passes
            // the null check.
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
            Combat = input.ReadInt32();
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

  #endregion

}

#endregion Designer generated code
