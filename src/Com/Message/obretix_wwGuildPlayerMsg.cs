/*
 * Holds one guild member's record as a protobuf message: fifteen int fields, one string name and
 * one long online time, under field numbers 2 to 19 with 10 unused. Values come in through the
 * property setters, through MergeFrom of another instance, or through MergeFrom of a
 * CodedInputStream, which the static Parser drives. They go out through WriteTo, and CalculateSize
 * predicts the byte count so a caller can size a buffer first. Zero and the empty string mean
 * "unset" on every path: such fields are not written, hashed or merged. Equals and GetHashCode
 * cover the same seventeen fields, so equal messages hash alike.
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
  ///工会玩家信息消息
  /// </summary>
  public sealed class obretix_wwGuildPlayerMsg : pb::IMessage<obretix_wwGuildPlayerMsg> {
    /// <summary>
    /// Shared parser whose factory builds an empty instance; Parser.ParseFrom fills that fresh
    /// instance through MergeFrom(CodedInputStream), so parsing never touches an existing object.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwGuildPlayerMsg> _parser = new pb::MessageParser<obretix_wwGuildPlayerMsg>(() => new obretix_wwGuildPlayerMsg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildPlayerMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildPlayerMsg(obretix_wwGuildPlayerMsg other) : this() {
      // Every field is a value type or an immutable string, so this field-by-field copy gives a
      // fully independent message; a new field must be added here too or Clone will drop it.
      playerID_ = other.playerID_;
      guildID_ = other.guildID_;
      position_ = other.position_;
      contribution_ = other.contribution_;
      totalContribution_ = other.totalContribution_;
      playerLevel_ = other.playerLevel_;
      playerName_ = other.playerName_;
      onlineTime_ = other.onlineTime_;
      career_ = other.career_;
      zsLevel_ = other.zsLevel_;
      weekActive_ = other.weekActive_;
      weekMoney_ = other.weekMoney_;
      weekCamp_ = other.weekCamp_;
      matchNum_ = other.matchNum_;
      combat_ = other.combat_;
      camp_ = other.camp_;
      sex_ = other.sex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwGuildPlayerMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by position in the Guild reflection file's message list, so the
      // index only stays right while the message order in that file is unchanged.
      get { return global::Com.Message.GuildReflection.Descriptor.MessageTypes[54]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwGuildPlayerMsg Clone() {
      // Relies on the copy constructor, so the clone matches this instance on all seventeen
      // fields.
      return new obretix_wwGuildPlayerMsg(this);
    }

    /// <summary>Field number for the "PlayerID" field.</summary>
    public const int PlayerIDFieldNumber = 2;
    private int playerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerID {
      get { return playerID_; }
      set {
        playerID_ = value;
      }
    }
 
    /// <summary>Field number for the "GuildID" field.</summary>
    public const int GuildIDFieldNumber = 3;
    private int guildID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuildID {
      get { return guildID_; }
      set {
        guildID_ = value;
      }
    }

    /// <summary>Field number for the "Position" field.</summary>
    public const int PositionFieldNumber = 4;
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "Contribution" field.</summary>
    public const int ContributionFieldNumber = 5;
    private int contribution_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Contribution {
      get { return contribution_; }
      set {
        contribution_ = value;
      }
    }

    /// <summary>Field number for the "TotalContribution" field.</summary>
    public const int TotalContributionFieldNumber = 6;
    private int totalContribution_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalContribution {
      get { return totalContribution_; }
      set {
        totalContribution_ = value;
      }
    }

    /// <summary>Field number for the "PlayerLevel" field.</summary>
    public const int PlayerLevelFieldNumber = 7;
    private int playerLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerLevel {
      get { return playerLevel_; }
      set {
        playerLevel_ = value;
      }
    }

    /// <summary>Field number for the "PlayerName" field.</summary>
    public const int PlayerNameFieldNumber = 8;
    private string playerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerName {
      get { return playerName_; }
      set {
        // A null assignment throws at once, so playerName_ is never null; GetHashCode, WriteTo,
        // CalculateSize and MergeFrom read PlayerName.Length without a null check because of this.
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OnlineTime" field.</summary>
    public const int OnlineTimeFieldNumber = 9;
    /// <summary>
    /// The only 64-bit field; it is written with WriteInt64 and sized with ComputeInt64Size, unlike
    /// the Int32 calls used for the rest.
    /// </summary>
    private long onlineTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OnlineTime {
      get { return onlineTime_; }
      set {
        onlineTime_ = value;
      }
    }

    /// <summary>Field number for the "Career" field.</summary>
    public const int CareerFieldNumber = 11;
    private int career_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Career {
      get { return career_; }
      set {
        career_ = value;
      }
    }

    /// <summary>Field number for the "ZsLevel" field.</summary>
    public const int ZsLevelFieldNumber = 12;
    private int zsLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZsLevel {
      get { return zsLevel_; }
      set {
        zsLevel_ = value;
      }
    }

    /// <summary>Field number for the "WeekActive" field.</summary>
    public const int WeekActiveFieldNumber = 13;
    private int weekActive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeekActive {
      get { return weekActive_; }
      set {
        weekActive_ = value;
      }
    }

    /// <summary>Field number for the "WeekMoney" field.</summary>
    public const int WeekMoneyFieldNumber = 14;
    private int weekMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeekMoney {
      get { return weekMoney_; }
      set {
        weekMoney_ = value;
      }
    }

    /// <summary>Field number for the "WeekCamp" field.</summary>
    public const int WeekCampFieldNumber = 15;
    private int weekCamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeekCamp {
      get { return weekCamp_; }
      set {
        weekCamp_ = value;
      }
    }

    /// <summary>Field number for the "MatchNum" field.</summary>
    public const int MatchNumFieldNumber = 16;
    private int matchNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MatchNum {
      get { return matchNum_; }
      set {
        matchNum_ = value;
      }
    }

    /// <summary>Field number for the "Combat" field.</summary>
    public const int CombatFieldNumber = 17;
    private int combat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Combat {
      get { return combat_; }
      set {
        combat_ = value;
      }
    }

    /// <summary>Field number for the "Camp" field.</summary>
    public const int CampFieldNumber = 18;
    private int camp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Camp {
      get { return camp_; }
      set {
        camp_ = value;
      }
    }

    /// <summary>Field number for the "Sex" field.</summary>
    public const int SexFieldNumber = 19;
    private int sex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwGuildPlayerMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwGuildPlayerMsg other) {
      // A null argument, which includes any non-matching type passed through Equals(object) via
      // the "as" cast, is never equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first difference returns false; zero
      // values are compared like any others.
      if (PlayerID != other.PlayerID) return false;
      if (GuildID != other.GuildID) return false;
      if (Position != other.Position) return false;
      if (Contribution != other.Contribution) return false;
      if (TotalContribution != other.TotalContribution) return false;
      if (PlayerLevel != other.PlayerLevel) return false;
      // String inequality here is an ordinal, case-sensitive comparison, so names differing only
      // in case make the messages unequal.
      if (PlayerName != other.PlayerName) return false;
      if (OnlineTime != other.OnlineTime) return false;
      if (Career != other.Career) return false;
      if (ZsLevel != other.ZsLevel) return false;
      if (WeekActive != other.WeekActive) return false;
      if (WeekMoney != other.WeekMoney) return false;
      if (WeekCamp != other.WeekCamp) return false;
      if (MatchNum != other.MatchNum) return false;
      if (Combat != other.Combat) return false;
      if (Camp != other.Camp) return false;
      if (Sex != other.Sex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field's hash; skipping zero and empty fields
      // keeps unset fields from changing the result, so two messages that are equal field by field
      // always get the same hash.
      int hash = 1;
      if (PlayerID != 0) hash ^= PlayerID.GetHashCode();
      if (GuildID != 0) hash ^= GuildID.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (Contribution != 0) hash ^= Contribution.GetHashCode();
      if (TotalContribution != 0) hash ^= TotalContribution.GetHashCode();
      if (PlayerLevel != 0) hash ^= PlayerLevel.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (OnlineTime != 0L) hash ^= OnlineTime.GetHashCode();
      if (Career != 0) hash ^= Career.GetHashCode();
      if (ZsLevel != 0) hash ^= ZsLevel.GetHashCode();
      if (WeekActive != 0) hash ^= WeekActive.GetHashCode();
      if (WeekMoney != 0) hash ^= WeekMoney.GetHashCode();
      if (WeekCamp != 0) hash ^= WeekCamp.GetHashCode();
      if (MatchNum != 0) hash ^= MatchNum.GetHashCode();
      if (Combat != 0) hash ^= Combat.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      if (Sex != 0) hash ^= Sex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written as a tag, (field number << 3) | wire type, followed by its value, in
      // ascending field order; for example PlayerID, field 2 with varint wire type 0, gives 2 << 3
      // = 16. Fields holding zero or an empty string are left out, and readers restore them as
      // defaults.
      if (PlayerID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PlayerID);
      }
      if (GuildID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GuildID);
      }
      if (Position != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Position);
      }
      if (Contribution != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Contribution);
      }
      if (TotalContribution != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TotalContribution);
      }
      if (PlayerLevel != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(PlayerLevel);
      }
      if (PlayerName.Length != 0) {
        // Field 8 with wire type 2 (length-delimited) gives 8 << 3 | 2 = 66; WriteString writes
        // the UTF-8 byte length before the bytes.
        output.WriteRawTag(66);
        output.WriteString(PlayerName);
      }
      if (OnlineTime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(OnlineTime);
      }
      if (Career != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Career);
      }
      if (ZsLevel != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(ZsLevel);
      }
      if (WeekActive != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(WeekActive);
      }
      if (WeekMoney != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(WeekMoney);
      }
      if (WeekCamp != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(WeekCamp);
      }
      if (MatchNum != 0) {
        // Field 16 gives tag 128, which no longer fits in one varint byte, so it goes out as the
        // two bytes 128 and 1; fields 17 to 19 follow the same pattern with 136, 144 and 152.
        output.WriteRawTag(128, 1);
        output.WriteInt32(MatchNum);
      }
      if (Combat != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(Combat);
      }
      if (Camp != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Camp);
      }
      if (Sex != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(Sex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field: one tag byte for fields 2 to 15 plus the varint size of
      // the value. For example PlayerID = 300 needs a 2-byte varint, adding 3 bytes, while a
      // negative int32 is sign-extended to a 10-byte varint, adding 11.
      int size = 0;
      if (PlayerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerID);
      }
      if (GuildID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildID);
      }
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (Contribution != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Contribution);
      }
      if (TotalContribution != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalContribution);
      }
      if (PlayerLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerLevel);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (OnlineTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OnlineTime);
      }
      if (Career != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Career);
      }
      if (ZsLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ZsLevel);
      }
      if (WeekActive != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeekActive);
      }
      if (WeekMoney != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeekMoney);
      }
      if (WeekCamp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeekCamp);
      }
      if (MatchNum != 0) {
        // Fields 16 to 19 add 2 tag bytes to match the two-byte tags written in WriteTo; if the
        // two methods drift apart, buffers sized from this result will be wrong.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MatchNum);
      }
      if (Combat != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Combat);
      }
      if (Camp != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Camp);
      }
      if (Sex != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Sex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwGuildPlayerMsg other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite this message, so a merge can never reset a field
      // to zero. For example, merging a source with PlayerID = 0 into one with PlayerID = 7 leaves
      // 7, while a source with 9 gives 9.
      if (other.PlayerID != 0) {
        PlayerID = other.PlayerID;
      }
      if (other.GuildID != 0) {
        GuildID = other.GuildID;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.Contribution != 0) {
        Contribution = other.Contribution;
      }
      if (other.TotalContribution != 0) {
        TotalContribution = other.TotalContribution;
      }
      if (other.PlayerLevel != 0) {
        PlayerLevel = other.PlayerLevel;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.OnlineTime != 0L) {
        OnlineTime = other.OnlineTime;
      }
      if (other.Career != 0) {
        Career = other.Career;
      }
      if (other.ZsLevel != 0) {
        ZsLevel = other.ZsLevel;
      }
      if (other.WeekActive != 0) {
        WeekActive = other.WeekActive;
      }
      if (other.WeekMoney != 0) {
        WeekMoney = other.WeekMoney;
      }
      if (other.WeekCamp != 0) {
        WeekCamp = other.WeekCamp;
      }
      if (other.MatchNum != 0) {
        MatchNum = other.MatchNum;
      }
      if (other.Combat != 0) {
        Combat = other.Combat;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
      if (other.Sex != 0) {
        Sex = other.Sex;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input; a field that appears
      // more than once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // A tag with no case, such as field 10 or a known field number with an unexpected wire
            // type, is skipped and its data discarded, so it will not be written back out by
            // WriteTo.
            input.SkipLastField();
            break;
          case 16: {
            PlayerID = input.ReadInt32();
            break;
          }
          case 24: {
            GuildID = input.ReadInt32();
            break;
          }
          case 32: {
            Position = input.ReadInt32();
            break;
          }
          case 40: {
            Contribution = input.ReadInt32();
            break;
          }
          case 48: {
            TotalContribution = input.ReadInt32();
            break;
          }
          case 56: {
            PlayerLevel = input.ReadInt32();
            break;
          }
          case 66: {
            PlayerName = input.ReadString();
            break;
          }
          case 72: {
            OnlineTime = input.ReadInt64();
            break;
          }
          case 88: {
            Career = input.ReadInt32();
            break;
          }
          case 96: {
            ZsLevel = input.ReadInt32();
            break;
          }
          case 104: {
            WeekActive = input.ReadInt32();
            break;
          }
          case 112: {
            WeekMoney = input.ReadInt32();
            break;
          }
          case 120: {
            WeekCamp = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded tag value, so the two-byte encoding 128, 1 from WriteTo
          // arrives here as the single value 128.
          case 128: {
            MatchNum = input.ReadInt32();
            break;
          }
          case 136: {
            Combat = input.ReadInt32();
            break;
          }
          case 144: {
            Camp = input.ReadInt32();
            break;
          }
          case 152: {
            Sex = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
