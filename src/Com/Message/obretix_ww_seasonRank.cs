/*
 * Defines three Google.Protobuf message classes: a player rank entry with nine scalar fields, a
 * message holding only a page number, and a message holding a repeated list of guild combat rank
 * entries plus four integers. Each class writes itself with WriteTo, sized in advance by
 * CalculateSize, and reads through its static Parser, which builds an empty instance and fills it
 * with MergeFrom(CodedInputStream). Clone goes through the copy constructor. Any field left at 0
 * or the empty string is never written, so after a round trip it reads back as that same default.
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
  /// Field numbers do not follow declaration order: GuildName is number 8 and Gender is 9. The wire
  /// format and the tag constants in WriteTo and MergeFrom depend on the numbers, not on where the
  /// fields are declared.
  /// </summary>
  public sealed class obretix_wwBaseRankMsg : pb::IMessage<obretix_wwBaseRankMsg> {
    /// <summary>
    /// The factory lambda gives each parse a new empty instance, and the parser then merges the
    /// input into it, so parsing never shares state between messages.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwBaseRankMsg> _parser = new pb::MessageParser<obretix_wwBaseRankMsg>(() => new obretix_wwBaseRankMsg());
    public static pb::MessageParser<obretix_wwBaseRankMsg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 29 is this type's position in RankReflection's MessageTypes list, and the next two
      // classes use 30 and 31. If that list changes order, these indexes point at the wrong
      // descriptor and reflection-based tools such as ToString misreport fields.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[29]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwBaseRankMsg() {
    }

    /// <summary>
    /// All fields are ints or immutable strings, so plain assignment gives a copy that is fully
    /// independent of the original.
    /// </summary>
    public obretix_wwBaseRankMsg(obretix_wwBaseRankMsg other) : this() {
      playerID_ = other.playerID_;
      playerName_ = other.playerName_;
      guildName_ = other.guildName_;
      camp_ = other.camp_;
      career_ = other.career_;
      zzLevel_ = other.zzLevel_;
      severNo_ = other.severNo_;
      rank_ = other.rank_;
      gender_ = other.gender_;
    }

    public const int PlayerIDFieldNumber = 1;
    private int playerID_;
    public int PlayerID {
      get { return playerID_; }
      set {
        playerID_ = value;
      }
    }

    public const int PlayerNameFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string rather than null, because WriteTo, CalculateSize and GetHashCode
    /// read Length with no null check. The setter keeps this in place: CheckNotNull throws
    /// ArgumentNullException on null.
    /// </summary>
    private string playerName_ = "";
    public string PlayerName {
      get { return playerName_; }
      set {
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GuildNameFieldNumber = 8;
    private string guildName_ = "";
    public string GuildName {
      get { return guildName_; }
      set {
        guildName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CampFieldNumber = 3;
    private int camp_;
    public int Camp {
      get { return camp_; }
      set {
        camp_ = value;
      }
    }

    public const int CareerFieldNumber = 4;
    private int career_;
    public int Career {
      get { return career_; }
      set {
        career_ = value;
      }
    }

    public const int ZzLevelFieldNumber = 5;
    private int zzLevel_;
    public int ZzLevel {
      get { return zzLevel_; }
      set {
        zzLevel_ = value;
      }
    }

    public const int SeverNoFieldNumber = 6;
    private int severNo_;
    public int SeverNo {
      get { return severNo_; }
      set {
        severNo_ = value;
      }
    }

    public const int RankFieldNumber = 7;
    private int rank_;
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    public const int GenderFieldNumber = 9;
    private int gender_;
    public int Gender {
      get { return gender_; }
      set {
        gender_ = value;
      }
    }

    public obretix_wwBaseRankMsg Clone() {
      return new obretix_wwBaseRankMsg(this);
    }

    /// <summary>
    /// The as cast turns an object of any other type into null, which the typed overload answers
    /// with false.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as obretix_wwBaseRankMsg);
    }

    public bool Equals(obretix_wwBaseRankMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field is compared, and string != compares by value, so two separately parsed copies
      // of the same bytes are equal.
      if (PlayerID != other.PlayerID) return false;
      if (PlayerName != other.PlayerName) return false;
      if (GuildName != other.GuildName) return false;
      if (Camp != other.Camp) return false;
      if (Career != other.Career) return false;
      if (ZzLevel != other.ZzLevel) return false;
      if (SeverNo != other.SeverNo) return false;
      if (Rank != other.Rank) return false;
      if (Gender != other.Gender) return false;
      return true;
    }

    /// <summary>
    /// The hash starts at 1 and XORs in the hash of each non-default field. int.GetHashCode returns
    /// the value itself, so equal values can cancel: PlayerID=5 with Rank=5 gives 1^5^5 = 1, the
    /// same hash as an empty message. Equal messages still always get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerID != 0) hash ^= PlayerID.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (GuildName.Length != 0) hash ^= GuildName.GetHashCode();
      if (Camp != 0) hash ^= Camp.GetHashCode();
      if (Career != 0) hash ^= Career.GetHashCode();
      if (ZzLevel != 0) hash ^= ZzLevel.GetHashCode();
      if (SeverNo != 0) hash ^= SeverNo.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (Gender != 0) hash ^= Gender.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Produces JSON text through the descriptor, so it relies on the index in Descriptor being
      // correct.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is (field number &lt;&lt; 3) | wire type. For example, 8 is field 1 as a
    /// varint, 18 is field 2 length-delimited, and 66 is field 8 length-delimited. Fields are
    /// written in field-number order, so GuildName comes after Rank here even though it is declared
    /// earlier.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerID);
      }
      if (PlayerName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PlayerName);
      }
      if (Camp != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Camp);
      }
      if (Career != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Career);
      }
      if (ZzLevel != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ZzLevel);
      }
      if (SeverNo != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SeverNo);
      }
      if (Rank != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Rank);
      }
      if (GuildName.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(GuildName);
      }
      if (Gender != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Gender);
      }
    }

    /// <summary>
    /// This must match WriteTo exactly. Each tag costs 1 byte because every field number is below
    /// 16. As a worked example, PlayerID=300 adds 1 + 2 = 3 bytes, and a negative int32 takes 10
    /// varint bytes, so the total becomes 1 + 10.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (PlayerID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerID);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (GuildName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GuildName);
      }
      if (Camp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Camp);
      }
      if (Career != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Career);
      }
      if (ZzLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ZzLevel);
      }
      if (SeverNo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeverNo);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (Gender != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gender);
      }
      return size;
    }

    /// <summary>
    /// Only fields set to a non-default value in other overwrite this one. A merge therefore can
    /// never reset a field back to 0 or to the empty string, and a null other changes nothing.
    /// </summary>
    public void MergeFrom(obretix_wwBaseRankMsg other) {
      if (other == null) {
        return;
      }
      if (other.PlayerID != 0) {
        PlayerID = other.PlayerID;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.GuildName.Length != 0) {
        GuildName = other.GuildName;
      }
      if (other.Camp != 0) {
        Camp = other.Camp;
      }
      if (other.Career != 0) {
        Career = other.Career;
      }
      if (other.ZzLevel != 0) {
        ZzLevel = other.ZzLevel;
      }
      if (other.SeverNo != 0) {
        SeverNo = other.SeverNo;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.Gender != 0) {
        Gender = other.Gender;
      }
    }

    /// <summary>
    /// ReadTag returns 0 at the end of input, which ends the loop. Tags not listed here are passed
    /// to SkipLastField, so unknown fields are discarded rather than kept. If a field number
    /// appears twice, the later value wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerID = input.ReadInt32();
            break;
          }
          case 18: {
            // The value goes through the property setter, so the null check on the string still
            // applies.
            PlayerName = input.ReadString();
            break;
          }
          case 24: {
            Camp = input.ReadInt32();
            break;
          }
          case 32: {
            Career = input.ReadInt32();
            break;
          }
          case 40: {
            ZzLevel = input.ReadInt32();
            break;
          }
          case 48: {
            SeverNo = input.ReadInt32();
            break;
          }
          case 56: {
            Rank = input.ReadInt32();
            break;
          }
          case 66: {
            GuildName = input.ReadString();
            break;
          }
          case 72: {
            Gender = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single int Page, field 1. A Page of 0 is never written, so on the wire it looks the
  /// same as an empty message.
  /// </summary>
  public sealed class obretix_wwC_GET_GUILDCOMBAT_RANK : pb::IMessage<obretix_wwC_GET_GUILDCOMBAT_RANK> {
    private static readonly pb::MessageParser<obretix_wwC_GET_GUILDCOMBAT_RANK> _parser = new pb::MessageParser<obretix_wwC_GET_GUILDCOMBAT_RANK>(() => new obretix_wwC_GET_GUILDCOMBAT_RANK());
    public static pb::MessageParser<obretix_wwC_GET_GUILDCOMBAT_RANK> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[30]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwC_GET_GUILDCOMBAT_RANK() {
    }

    /// <summary>
    /// Page is the only state, so copying it gives a complete copy.
    /// </summary>
    public obretix_wwC_GET_GUILDCOMBAT_RANK(obretix_wwC_GET_GUILDCOMBAT_RANK other) : this() {
      page_ = other.page_;
    }

    public const int PageFieldNumber = 1;
    private int page_;
    public int Page {
      get { return page_; }
      set {
        page_ = value;
      }
    }

    public obretix_wwC_GET_GUILDCOMBAT_RANK Clone() {
      return new obretix_wwC_GET_GUILDCOMBAT_RANK(this);
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_GET_GUILDCOMBAT_RANK);
    }

    public bool Equals(obretix_wwC_GET_GUILDCOMBAT_RANK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Page != other.Page) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // For Page=0 the hash stays 1, the same as any empty instance of this type.
      if (Page != 0) hash ^= Page.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint. An empty message writes zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Page != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Page);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Page != 0) {
        // This is 1 tag byte plus the varint length of Page. For example, Page=2 gives 2 bytes in
        // total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
      }
      return size;
    }

    public void MergeFrom(obretix_wwC_GET_GUILDCOMBAT_RANK other) {
      if (other == null) {
        return;
      }
      // A zero Page in other leaves the current Page as it is.
      if (other.Page != 0) {
        Page = other.Page;
      }
    }

    /// <summary>
    /// Any tag other than 8 is skipped, so fields this type does not know are dropped when it is
    /// parsed.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Page = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a repeated list of obretix_wwGuildCombatRankMsg entries (field 1) with four int fields
  /// numbered 2 to 5.
  /// </summary>
  public sealed class obretix_wwS_GET_GUILDCOMBAT_RANK : pb::IMessage<obretix_wwS_GET_GUILDCOMBAT_RANK> {
    private static readonly pb::MessageParser<obretix_wwS_GET_GUILDCOMBAT_RANK> _parser = new pb::MessageParser<obretix_wwS_GET_GUILDCOMBAT_RANK>(() => new obretix_wwS_GET_GUILDCOMBAT_RANK());
    public static pb::MessageParser<obretix_wwS_GET_GUILDCOMBAT_RANK> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[31]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwS_GET_GUILDCOMBAT_RANK() {
    }

    public obretix_wwS_GET_GUILDCOMBAT_RANK(obretix_wwS_GET_GUILDCOMBAT_RANK other) : this() {
      // The list is cloned rather than shared, so adding or removing entries on the copy leaves
      // the original list unchanged.
      rankList_ = other.rankList_.Clone();
      rankNum_ = other.rankNum_;
      page_ = other.page_;
      combat_ = other.combat_;
      guildRank_ = other.guildRank_;
    }

    public const int RankListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited. The codec writes each element as its own tag plus a
    /// length-prefixed body, and reads elements back through the element type's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwGuildCombatRankMsg> _repeated_rankList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwGuildCombatRankMsg.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so callers change it in place, for example with Add
    /// or Clear, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwGuildCombatRankMsg> rankList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwGuildCombatRankMsg>();
    public pbc::RepeatedField<global::Com.Message.obretix_wwGuildCombatRankMsg> RankList {
      get { return rankList_; }
    }

    public const int RankNumFieldNumber = 2;
    private int rankNum_;
    public int RankNum {
      get { return rankNum_; }
      set {
        rankNum_ = value;
      }
    }

    public const int PageFieldNumber = 3;
    private int page_;
    public int Page {
      get { return page_; }
      set {
        page_ = value;
      }
    }

    public const int CombatFieldNumber = 4;
    private int combat_;
    public int Combat {
      get { return combat_; }
      set {
        combat_ = value;
      }
    }

    public const int GuildRankFieldNumber = 5;
    private int guildRank_;
    public int GuildRank {
      get { return guildRank_; }
      set {
        guildRank_ = value;
      }
    }

    public obretix_wwS_GET_GUILDCOMBAT_RANK Clone() {
      return new obretix_wwS_GET_GUILDCOMBAT_RANK(this);
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_GUILDCOMBAT_RANK);
    }

    public bool Equals(obretix_wwS_GET_GUILDCOMBAT_RANK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists match only if they have the same count and equal elements in the same order.
      if(!rankList_.Equals(other.rankList_)) return false;
      if (RankNum != other.RankNum) return false;
      if (Page != other.Page) return false;
      if (Combat != other.Combat) return false;
      if (GuildRank != other.GuildRank) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, with no default check, unlike the scalar fields.
      hash ^= rankList_.GetHashCode();
      if (RankNum != 0) hash ^= RankNum.GetHashCode();
      if (Page != 0) hash ^= Page.GetHashCode();
      if (Combat != 0) hash ^= Combat.GetHashCode();
      if (GuildRank != 0) hash ^= GuildRank.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // The list goes first because it has the lowest field number. An empty list writes nothing.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (RankNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RankNum);
      }
      if (Page != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Page);
      }
      if (Combat != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Combat);
      }
      if (GuildRank != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(GuildRank);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // The list size covers a tag, a length prefix and a body for each element. It must agree
      // with what rankList_.WriteTo emits.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (RankNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankNum);
      }
      if (Page != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
      }
      if (Combat != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Combat);
      }
      if (GuildRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuildRank);
      }
      return size;
    }

    public void MergeFrom(obretix_wwS_GET_GUILDCOMBAT_RANK other) {
      if (other == null) {
        return;
      }
      // Entries from other are appended, not substituted. Merging the same message twice therefore
      // doubles its entries, while the scalar fields are only overwritten when non-zero.
      rankList_.Add(other.rankList_);
      if (other.RankNum != 0) {
        RankNum = other.RankNum;
      }
      if (other.Page != 0) {
        Page = other.Page;
      }
      if (other.Combat != 0) {
        Combat = other.Combat;
      }
      if (other.GuildRank != 0) {
        GuildRank = other.GuildRank;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 parses one element and appends it, so elements accumulate
            // across the stream in arrival order.
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 16: {
            // Scalar fields read later in the stream replace earlier values. Only the list grows
            // instead of being replaced.
            RankNum = input.ReadInt32();
            break;
          }
          case 24: {
            Page = input.ReadInt32();
            break;
          }
          case 32: {
            Combat = input.ReadInt32();
            break;
          }
          case 40: {
            GuildRank = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
