// Messages of proto/rank.proto whose fields hold classes the first commit already has (or whose
// property names are not the ones protoc would give), so they cannot come out of a .proto file;
// written in the generated style against the embedded descriptor in RankReflection.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Message {

  /// <summary>
  /// This message holds a list of obretix_wwBattleValueRankMsg entries under field 1 and five int
  /// fields numbered 2 to 6. List entries keep their wire order and may repeat. Each int is never
  /// written when 0 and never overwrites on merge when 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_BATTLE_VALUE_RANK : pb::IMessage<obretix_wwS_GET_BATTLE_VALUE_RANK> {
    /// <summary>
    /// Each parse starts from a fresh instance made by the parameterless constructor. The list is
    /// therefore empty and every int is 0 before the input is merged in.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_GET_BATTLE_VALUE_RANK> _parser = new pb::MessageParser<obretix_wwS_GET_BATTLE_VALUE_RANK>(() => new obretix_wwS_GET_BATTLE_VALUE_RANK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_BATTLE_VALUE_RANK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is this message's place in RankReflection's top-level message list. The rank
      // classes here use 1, 3, 5 and so on up to 19, then 20 and 21. Each index must match its
      // message's position in that descriptor, because ToString formats the object through it.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_BATTLE_VALUE_RANK() {
    }

    /// <summary>
    /// Every field has to be copied here: the list through Clone so the two objects never share it,
    /// and the five ints by value. A field added to the class but left out of this constructor
    /// would be dropped by Clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_BATTLE_VALUE_RANK(obretix_wwS_GET_BATTLE_VALUE_RANK other) : this() {
      rankList_ = other.rankList_.Clone();
      rankNum_ = other.rankNum_;
      playerRank_ = other.playerRank_;
      page_ = other.page_;
      career_ = other.career_;
      rankValue_ = other.rankValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_BATTLE_VALUE_RANK Clone() {
      return new obretix_wwS_GET_BATTLE_VALUE_RANK(this);
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 1;
    /// <summary>
    /// Field 1 uses wire type 2 (length-delimited), so its tag is (1 &lt;&lt; 3) | 2 = 10. This one
    /// codec drives WriteTo, CalculateSize and the parse loop, which keeps the three in step.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwBattleValueRankMsg> _repeated_rankList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwBattleValueRankMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwBattleValueRankMsg> rankList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwBattleValueRankMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwBattleValueRankMsg> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "rankNum" field.</summary>
    public const int RankNumFieldNumber = 2;
    /// <summary>
    /// Field 2 is a varint with tag (2 &lt;&lt; 3) | 0 = 16. Fields 3 to 6 follow as 24, 32, 40 and
    /// 48, the raw tags used in WriteTo and the parse switch.
    /// </summary>
    private int rankNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankNum {
      get { return rankNum_; }
      set {
        rankNum_ = value;
      }
    }

    /// <summary>Field number for the "playerRank" field.</summary>
    public const int PlayerRankFieldNumber = 3;
    private int playerRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerRank {
      get { return playerRank_; }
      set {
        playerRank_ = value;
      }
    }

    /// <summary>Field number for the "page" field.</summary>
    public const int PageFieldNumber = 4;
    private int page_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Page {
      get { return page_; }
      set {
        page_ = value;
      }
    }

    /// <summary>Field number for the "career" field.</summary>
    public const int CareerFieldNumber = 5;
    private int career_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Career {
      get { return career_; }
      set {
        career_ = value;
      }
    }

    /// <summary>Field number for the "rankValue" field.</summary>
    public const int RankValueFieldNumber = 6;
    private int rankValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankValue {
      get { return rankValue_; }
      set {
        rankValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_BATTLE_VALUE_RANK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_BATTLE_VALUE_RANK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare entry by entry in order, so the same rows in a different order make two
      // messages unequal. The ints are then checked in field order, and the first difference
      // returns false.
      if(!rankList_.Equals(other.rankList_)) return false;
      if (RankNum != other.RankNum) return false;
      if (PlayerRank != other.PlayerRank) return false;
      if (Page != other.Page) return false;
      if (Career != other.Career) return false;
      if (RankValue != other.RankValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each part; int.GetHashCode returns the value itself. With
      // an empty list of hash h, RankNum 50 and the other ints 0, the result is 1 ^ h ^ 50. Zero
      // ints are skipped, matching their absence on the wire.
      int hash = 1;
      hash ^= rankList_.GetHashCode();
      if (RankNum != 0) hash ^= RankNum.GetHashCode();
      if (PlayerRank != 0) hash ^= PlayerRank.GetHashCode();
      if (Page != 0) hash ^= Page.GetHashCode();
      if (Career != 0) hash ^= Career.GetHashCode();
      if (RankValue != 0) hash ^= RankValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The list is written first, then the ints in ascending field number. The parse loop accepts
      // any order, so this sequence only fixes the output bytes.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (RankNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RankNum);
      }
      if (PlayerRank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PlayerRank);
      }
      if (Page != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Page);
      }
      if (Career != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Career);
      }
      if (RankValue != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RankValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each entry costs its tag byte, its length varint and its own size. An entry of 20 bytes
      // adds 1 + 1 + 20 = 22.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (RankNum != 0) {
        // Each int costs one tag byte plus its varint. RankNum 100 adds 1 + 1 = 2 and RankNum 200
        // adds 1 + 2 = 3. A negative value adds 1 + 10 = 11, because int32 negatives are encoded
        // as ten-byte varints.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankNum);
      }
      if (PlayerRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerRank);
      }
      if (Page != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
      }
      if (Career != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Career);
      }
      if (RankValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_BATTLE_VALUE_RANK other) {
      if (other == null) {
        return;
      }
      // The other message's rows are appended after this one's, so merging two pages concatenates
      // them. Nonzero ints from other then overwrite the current values field by field.
      rankList_.Add(other.rankList_);
      if (other.RankNum != 0) {
        RankNum = other.RankNum;
      }
      if (other.PlayerRank != 0) {
        PlayerRank = other.PlayerRank;
      }
      if (other.Page != 0) {
        Page = other.Page;
      }
      if (other.Career != 0) {
        Career = other.Career;
      }
      if (other.RankValue != 0) {
        RankValue = other.RankValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag gives 0 at the end of input, which stops the loop. Tags not listed go to
      // SkipLastField, so fields unknown to this class are read past and dropped instead of
      // failing the parse.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Every tag-10 record adds one entry, so a list of n rows arrives as n separate
            // records and keeps their order.
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 16: {
            // If field 2 appears more than once, the later value replaces the earlier one.
            RankNum = input.ReadInt32();
            break;
          }
          case 24: {
            PlayerRank = input.ReadInt32();
            break;
          }
          case 32: {
            Page = input.ReadInt32();
            break;
          }
          case 40: {
            Career = input.ReadInt32();
            break;
          }
          case 48: {
            RankValue = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// This class has the same six fields and tags as obretix_wwS_GET_BATTLE_VALUE_RANK, but its list
  /// holds obretix_wwPlayerLevalRankMsg entries. A change to any field number here must be made in
  /// WriteTo, CalculateSize and the parse switch together.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_PLAYER_LEVEL_RANK : pb::IMessage<obretix_wwS_GET_PLAYER_LEVEL_RANK> {
    /// <summary>
    /// The factory lambda runs once per parse, so two parsed messages never share a list.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_GET_PLAYER_LEVEL_RANK> _parser = new pb::MessageParser<obretix_wwS_GET_PLAYER_LEVEL_RANK>(() => new obretix_wwS_GET_PLAYER_LEVEL_RANK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_PLAYER_LEVEL_RANK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in RankReflection's message list. A wrong index would make Descriptor, and with it
      // ToString, describe a different message.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_PLAYER_LEVEL_RANK() {
    }

    /// <summary>
    /// Cloning the list gives the copy its own collection; the five ints are plain values and copy
    /// directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_PLAYER_LEVEL_RANK(obretix_wwS_GET_PLAYER_LEVEL_RANK other) : this() {
      rankList_ = other.rankList_.Clone();
      rankNum_ = other.rankNum_;
      playerRank_ = other.playerRank_;
      page_ = other.page_;
      career_ = other.career_;
      rankValue_ = other.rankValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_PLAYER_LEVEL_RANK Clone() {
      return new obretix_wwS_GET_PLAYER_LEVEL_RANK(this);
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 1;
    /// <summary>
    /// This codec writes and reads each entry under tag 10, that is field 1 with the
    /// length-delimited wire type.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerLevalRankMsg> _repeated_rankList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwPlayerLevalRankMsg.Parser);
    /// <summary>
    /// The list is readonly and starts empty, so RankList is never null. Callers fill it through
    /// the property but cannot replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerLevalRankMsg> rankList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerLevalRankMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerLevalRankMsg> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "rankNum" field.</summary>
    public const int RankNumFieldNumber = 2;
    private int rankNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankNum {
      get { return rankNum_; }
      set {
        rankNum_ = value;
      }
    }

    /// <summary>Field number for the "playerRank" field.</summary>
    public const int PlayerRankFieldNumber = 3;
    private int playerRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerRank {
      get { return playerRank_; }
      set {
        playerRank_ = value;
      }
    }

    /// <summary>Field number for the "page" field.</summary>
    public const int PageFieldNumber = 4;
    private int page_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Page {
      get { return page_; }
      set {
        page_ = value;
      }
    }

    /// <summary>Field number for the "career" field.</summary>
    public const int CareerFieldNumber = 5;
    private int career_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Career {
      get { return career_; }
      set {
        career_ = value;
      }
    }

    /// <summary>Field number for the "rankValue" field.</summary>
    public const int RankValueFieldNumber = 6;
    private int rankValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankValue {
      get { return rankValue_; }
      set {
        rankValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_PLAYER_LEVEL_RANK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_PLAYER_LEVEL_RANK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!rankList_.Equals(other.rankList_)) return false;
      if (RankNum != other.RankNum) return false;
      if (PlayerRank != other.PlayerRank) return false;
      if (Page != other.Page) return false;
      if (Career != other.Career) return false;
      if (RankValue != other.RankValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // For example, with list hash h, PlayerRank 3, Page 1 and the other ints 0, the result is 1
      // ^ h ^ 3 ^ 1.
      int hash = 1;
      hash ^= rankList_.GetHashCode();
      if (RankNum != 0) hash ^= RankNum.GetHashCode();
      if (PlayerRank != 0) hash ^= PlayerRank.GetHashCode();
      if (Page != 0) hash ^= Page.GetHashCode();
      if (Career != 0) hash ^= Career.GetHashCode();
      if (RankValue != 0) hash ^= RankValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // When the list is empty and all five ints are 0, nothing is written and the message
      // serializes to zero bytes.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (RankNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RankNum);
      }
      if (PlayerRank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PlayerRank);
      }
      if (Page != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Page);
      }
      if (Career != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Career);
      }
      if (RankValue != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RankValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // This total must equal the bytes WriteTo emits, since a writer that nests this message uses
      // it as the length prefix.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (RankNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankNum);
      }
      if (PlayerRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerRank);
      }
      if (Page != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
      }
      if (Career != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Career);
      }
      if (RankValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_PLAYER_LEVEL_RANK other) {
      if (other == null) {
        return;
      }
      // A zero in other never overwrites: if other.Page is 0, this Page is kept. As a result, a
      // merge can never reset a field back to 0.
      rankList_.Add(other.rankList_);
      if (other.RankNum != 0) {
        RankNum = other.RankNum;
      }
      if (other.PlayerRank != 0) {
        PlayerRank = other.PlayerRank;
      }
      if (other.Page != 0) {
        Page = other.Page;
      }
      if (other.Career != 0) {
        Career = other.Career;
      }
      if (other.RankValue != 0) {
        RankValue = other.RankValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unknown tags are skipped and the loop runs until ReadTag returns 0. Repeated scalar tags
      // keep their last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 16: {
            RankNum = input.ReadInt32();
            break;
          }
          case 24: {
            PlayerRank = input.ReadInt32();
            break;
          }
          case 32: {
            Page = input.ReadInt32();
            break;
          }
          case 40: {
            Career = input.ReadInt32();
            break;
          }
          case 48: {
            RankValue = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// This message has four fields: a list of obretix_wwJctRankMsg (field 1), RankNum (2),
  /// PlayerRank (3) and JctID (4). It has no Page, Career or RankValue, so tag 32 here carries
  /// JctID.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_JCT_RANK : pb::IMessage<obretix_wwS_GET_JCT_RANK> {
    private static readonly pb::MessageParser<obretix_wwS_GET_JCT_RANK> _parser = new pb::MessageParser<obretix_wwS_GET_JCT_RANK>(() => new obretix_wwS_GET_JCT_RANK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_JCT_RANK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in RankReflection's message list. ToString depends on it matching this class's
      // fields.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_JCT_RANK() {
    }

    /// <summary>
    /// The list is cloned and the three ints are copied. Each field the class gains must be added
    /// here as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_JCT_RANK(obretix_wwS_GET_JCT_RANK other) : this() {
      rankList_ = other.rankList_.Clone();
      rankNum_ = other.rankNum_;
      playerRank_ = other.playerRank_;
      jctID_ = other.jctID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_JCT_RANK Clone() {
      return new obretix_wwS_GET_JCT_RANK(this);
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 1;
    /// <summary>
    /// Entries are obretix_wwJctRankMsg messages under tag 10, each read and written as one
    /// length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwJctRankMsg> _repeated_rankList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwJctRankMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwJctRankMsg> rankList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwJctRankMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwJctRankMsg> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "rankNum" field.</summary>
    public const int RankNumFieldNumber = 2;
    private int rankNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankNum {
      get { return rankNum_; }
      set {
        rankNum_ = value;
      }
    }

    /// <summary>Field number for the "playerRank" field.</summary>
    public const int PlayerRankFieldNumber = 3;
    private int playerRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerRank {
      get { return playerRank_; }
      set {
        playerRank_ = value;
      }
    }

    /// <summary>Field number for the "jctID" field.</summary>
    public const int JctIDFieldNumber = 4;
    /// <summary>
    /// JctID is field 4 with tag (4 &lt;&lt; 3) | 0 = 32. Like the other ints, a value of 0 is not
    /// sent and reads back as 0.
    /// </summary>
    private int jctID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JctID {
      get { return jctID_; }
      set {
        jctID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_JCT_RANK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_JCT_RANK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two messages are equal only if their lists match in order and RankNum, PlayerRank and
      // JctID are all equal.
      if(!rankList_.Equals(other.rankList_)) return false;
      if (RankNum != other.RankNum) return false;
      if (PlayerRank != other.PlayerRank) return false;
      if (JctID != other.JctID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero ints are left out of the hash. A message with an empty list and JctID 7 hashes to 1 ^
      // h ^ 7, where h is the empty list's hash.
      int hash = 1;
      hash ^= rankList_.GetHashCode();
      if (RankNum != 0) hash ^= RankNum.GetHashCode();
      if (PlayerRank != 0) hash ^= PlayerRank.GetHashCode();
      if (JctID != 0) hash ^= JctID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (RankNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RankNum);
      }
      if (PlayerRank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PlayerRank);
      }
      // JctID 7 is written as the two bytes 32 and 7, after the list and the other two ints.
      if (JctID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(JctID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (RankNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankNum);
      }
      if (PlayerRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerRank);
      }
      if (JctID != 0) {
        // Each int adds its tag byte plus its varint: JctID 7 adds 2, JctID 1000 adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JctID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_JCT_RANK other) {
      if (other == null) {
        return;
      }
      // Rows are appended and nonzero ints replace the current ones; JctID 0 in other leaves this
      // JctID unchanged.
      rankList_.Add(other.rankList_);
      if (other.RankNum != 0) {
        RankNum = other.RankNum;
      }
      if (other.PlayerRank != 0) {
        PlayerRank = other.PlayerRank;
      }
      if (other.JctID != 0) {
        JctID = other.JctID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags 40 and 48 have no case here, so data for a Career or RankValue field would be skipped
      // by the default branch.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 16: {
            RankNum = input.ReadInt32();
            break;
          }
          case 24: {
            PlayerRank = input.ReadInt32();
            break;
          }
          case 32: {
            // JctID takes the last value read if tag 32 occurs more than once.
            JctID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// This message has only three fields: a list of obretix_wwRealmRankMsg, RankNum (field 2) and
  /// PlayerRank (field 3). Any tag from 32 upward is skipped when parsing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_REALM_RANK : pb::IMessage<obretix_wwS_GET_REALM_RANK> {
    private static readonly pb::MessageParser<obretix_wwS_GET_REALM_RANK> _parser = new pb::MessageParser<obretix_wwS_GET_REALM_RANK>(() => new obretix_wwS_GET_REALM_RANK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_REALM_RANK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in RankReflection's message list.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_REALM_RANK() {
    }

    /// <summary>
    /// The copy has its own list through Clone and the two ints by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_REALM_RANK(obretix_wwS_GET_REALM_RANK other) : this() {
      rankList_ = other.rankList_.Clone();
      rankNum_ = other.rankNum_;
      playerRank_ = other.playerRank_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_REALM_RANK Clone() {
      return new obretix_wwS_GET_REALM_RANK(this);
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 1;
    /// <summary>
    /// Tag 10 again: field 1, length-delimited. Each obretix_wwRealmRankMsg is written with its own
    /// length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwRealmRankMsg> _repeated_rankList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwRealmRankMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwRealmRankMsg> rankList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwRealmRankMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwRealmRankMsg> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "rankNum" field.</summary>
    public const int RankNumFieldNumber = 2;
    private int rankNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankNum {
      get { return rankNum_; }
      set {
        rankNum_ = value;
      }
    }

    /// <summary>Field number for the "playerRank" field.</summary>
    public const int PlayerRankFieldNumber = 3;
    private int playerRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerRank {
      get { return playerRank_; }
      set {
        playerRank_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_REALM_RANK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_REALM_RANK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The order of rows matters for equality, because the lists are compared position by
      // position.
      if(!rankList_.Equals(other.rankList_)) return false;
      if (RankNum != other.RankNum) return false;
      if (PlayerRank != other.PlayerRank) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With list hash h, RankNum 10 and PlayerRank 0, the result is 1 ^ h ^ 10; PlayerRank adds
      // nothing while it is 0.
      hash ^= rankList_.GetHashCode();
      if (RankNum != 0) hash ^= RankNum.GetHashCode();
      if (PlayerRank != 0) hash ^= PlayerRank.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Output is the list, then tag 16 with RankNum, then tag 24 with PlayerRank, each int only
      // when nonzero.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (RankNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RankNum);
      }
      if (PlayerRank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PlayerRank);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // With an empty list, RankNum 10 and PlayerRank 3, the size is 0 + 2 + 2 = 4 bytes.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (RankNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankNum);
      }
      if (PlayerRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerRank);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_REALM_RANK other) {
      if (other == null) {
        return;
      }
      // Merging appends rows, so merging the same message twice doubles the list instead of
      // leaving it unchanged.
      rankList_.Add(other.rankList_);
      if (other.RankNum != 0) {
        RankNum = other.RankNum;
      }
      if (other.PlayerRank != 0) {
        PlayerRank = other.PlayerRank;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Only tags 10, 16 and 24 are recognised; the loop skips everything else until the end of
      // input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 16: {
            RankNum = input.ReadInt32();
            break;
          }
          case 24: {
            // A negative PlayerRank arrives as a ten-byte varint and still reads back as the same
            // int.
            PlayerRank = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// This message has six fields with a list of obretix_wwFashionRankMsg entries.
  /// obretix_wwS_GET_EQUIP_RANK lists the same entry class, so a change to obretix_wwFashionRankMsg
  /// reaches both messages.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_FASHION_RANK : pb::IMessage<obretix_wwS_GET_FASHION_RANK> {
    private static readonly pb::MessageParser<obretix_wwS_GET_FASHION_RANK> _parser = new pb::MessageParser<obretix_wwS_GET_FASHION_RANK>(() => new obretix_wwS_GET_FASHION_RANK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_FASHION_RANK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in RankReflection's message list.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_FASHION_RANK() {
    }

    /// <summary>
    /// All six fields are copied: the list through Clone, the five ints by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_FASHION_RANK(obretix_wwS_GET_FASHION_RANK other) : this() {
      rankList_ = other.rankList_.Clone();
      rankNum_ = other.rankNum_;
      playerRank_ = other.playerRank_;
      page_ = other.page_;
      career_ = other.career_;
      rankValue_ = other.rankValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_FASHION_RANK Clone() {
      return new obretix_wwS_GET_FASHION_RANK(this);
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 1;
    /// <summary>
    /// Each obretix_wwFashionRankMsg is written under tag 10 and parsed with that class's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwFashionRankMsg> _repeated_rankList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwFashionRankMsg.Parser);
    /// <summary>
    /// The list is readonly and created with the object; clearing it through RankList empties the
    /// field without making it null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwFashionRankMsg> rankList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwFashionRankMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwFashionRankMsg> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "rankNum" field.</summary>
    public const int RankNumFieldNumber = 2;
    private int rankNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankNum {
      get { return rankNum_; }
      set {
        rankNum_ = value;
      }
    }

    /// <summary>Field number for the "playerRank" field.</summary>
    public const int PlayerRankFieldNumber = 3;
    private int playerRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerRank {
      get { return playerRank_; }
      set {
        playerRank_ = value;
      }
    }

    /// <summary>Field number for the "page" field.</summary>
    public const int PageFieldNumber = 4;
    private int page_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Page {
      get { return page_; }
      set {
        page_ = value;
      }
    }

    /// <summary>Field number for the "career" field.</summary>
    public const int CareerFieldNumber = 5;
    private int career_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Career {
      get { return career_; }
      set {
        career_ = value;
      }
    }

    /// <summary>Field number for the "rankValue" field.</summary>
    public const int RankValueFieldNumber = 6;
    private int rankValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankValue {
      get { return rankValue_; }
      set {
        rankValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_FASHION_RANK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_FASHION_RANK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality checks the list first, then RankNum, PlayerRank, Page, Career and RankValue in
      // that order, stopping at the first mismatch.
      if(!rankList_.Equals(other.rankList_)) return false;
      if (RankNum != other.RankNum) return false;
      if (PlayerRank != other.PlayerRank) return false;
      if (Page != other.Page) return false;
      if (Career != other.Career) return false;
      if (RankValue != other.RankValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Example: list hash h, Career 2, RankValue 900, the others 0; the result is 1 ^ h ^ 2 ^
      // 900.
      int hash = 1;
      hash ^= rankList_.GetHashCode();
      if (RankNum != 0) hash ^= RankNum.GetHashCode();
      if (PlayerRank != 0) hash ^= PlayerRank.GetHashCode();
      if (Page != 0) hash ^= Page.GetHashCode();
      if (Career != 0) hash ^= Career.GetHashCode();
      if (RankValue != 0) hash ^= RankValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Career 2 becomes bytes 40, 2, and RankValue 900 becomes tag 48 plus a two-byte varint.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (RankNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RankNum);
      }
      if (PlayerRank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PlayerRank);
      }
      if (Page != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Page);
      }
      if (Career != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Career);
      }
      if (RankValue != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RankValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // With Career 2 and RankValue 900 and nothing else, the total is 2 + 3 = 5 bytes.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (RankNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankNum);
      }
      if (PlayerRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerRank);
      }
      if (Page != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
      }
      if (Career != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Career);
      }
      if (RankValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_FASHION_RANK other) {
      if (other == null) {
        return;
      }
      // Nonzero values from other win; for example, RankValue 0 there keeps this RankValue as it
      // is.
      rankList_.Add(other.rankList_);
      if (other.RankNum != 0) {
        RankNum = other.RankNum;
      }
      if (other.PlayerRank != 0) {
        PlayerRank = other.PlayerRank;
      }
      if (other.Page != 0) {
        Page = other.Page;
      }
      if (other.Career != 0) {
        Career = other.Career;
      }
      if (other.RankValue != 0) {
        RankValue = other.RankValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The end of input gives tag 0 and ends the loop; unrecognised tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 16: {
            RankNum = input.ReadInt32();
            break;
          }
          case 24: {
            PlayerRank = input.ReadInt32();
            break;
          }
          case 32: {
            Page = input.ReadInt32();
            break;
          }
          case 40: {
            Career = input.ReadInt32();
            break;
          }
          case 48: {
            RankValue = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// This message has three fields: a list of obretix_wwMarryRankMsg, RankNum (field 2) and
  /// PlayerRank (field 3). Each list entry is itself a message holding an optional
  /// obretix_wwBaseRankMsg.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_MARRY_RANK : pb::IMessage<obretix_wwS_GET_MARRY_RANK> {
    private static readonly pb::MessageParser<obretix_wwS_GET_MARRY_RANK> _parser = new pb::MessageParser<obretix_wwS_GET_MARRY_RANK>(() => new obretix_wwS_GET_MARRY_RANK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_MARRY_RANK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in RankReflection's message list.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_MARRY_RANK() {
    }

    /// <summary>
    /// The list is cloned so the copy can be changed apart from this one; the two ints are copied
    /// by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_MARRY_RANK(obretix_wwS_GET_MARRY_RANK other) : this() {
      rankList_ = other.rankList_.Clone();
      rankNum_ = other.rankNum_;
      playerRank_ = other.playerRank_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_MARRY_RANK Clone() {
      return new obretix_wwS_GET_MARRY_RANK(this);
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 1;
    /// <summary>
    /// obretix_wwMarryRankMsg entries are written and read under tag 10, each with its own length
    /// prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwMarryRankMsg> _repeated_rankList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwMarryRankMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwMarryRankMsg> rankList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwMarryRankMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwMarryRankMsg> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "rankNum" field.</summary>
    public const int RankNumFieldNumber = 2;
    private int rankNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankNum {
      get { return rankNum_; }
      set {
        rankNum_ = value;
      }
    }

    /// <summary>Field number for the "playerRank" field.</summary>
    public const int PlayerRankFieldNumber = 3;
    private int playerRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerRank {
      get { return playerRank_; }
      set {
        playerRank_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_MARRY_RANK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_MARRY_RANK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparing the lists calls obretix_wwMarryRankMsg.Equals on each pair, which in turn
      // compares BaseMsg and UpID.
      if(!rankList_.Equals(other.rankList_)) return false;
      if (RankNum != other.RankNum) return false;
      if (PlayerRank != other.PlayerRank) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With an empty list and both ints 0, only the list hash is XORed into the starting value 1.
      hash ^= rankList_.GetHashCode();
      if (RankNum != 0) hash ^= RankNum.GetHashCode();
      if (PlayerRank != 0) hash ^= PlayerRank.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so a message with no rows and both ints 0 is zero bytes
      // long.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (RankNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RankNum);
      }
      if (PlayerRank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PlayerRank);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each entry adds 1 tag byte, the varint of its length, and its length; the two ints follow
      // the same tag-plus-varint sum.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (RankNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankNum);
      }
      if (PlayerRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerRank);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_MARRY_RANK other) {
      if (other == null) {
        return;
      }
      // Merging appends rows and overwrites RankNum and PlayerRank only with nonzero values.
      rankList_.Add(other.rankList_);
      if (other.RankNum != 0) {
        RankNum = other.RankNum;
      }
      if (other.PlayerRank != 0) {
        PlayerRank = other.PlayerRank;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags 32 and above have no case here and are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 16: {
            RankNum = input.ReadInt32();
            break;
          }
          case 24: {
            PlayerRank = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// This message has the same six fields and tags as obretix_wwS_GET_FASHION_RANK, and its list
  /// also holds obretix_wwFashionRankMsg entries, so parsed bytes are laid out the same way in
  /// both.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_EQUIP_RANK : pb::IMessage<obretix_wwS_GET_EQUIP_RANK> {
    private static readonly pb::MessageParser<obretix_wwS_GET_EQUIP_RANK> _parser = new pb::MessageParser<obretix_wwS_GET_EQUIP_RANK>(() => new obretix_wwS_GET_EQUIP_RANK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_EQUIP_RANK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in RankReflection's message list.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_EQUIP_RANK() {
    }

    /// <summary>
    /// The copy receives its own cloned list and copies of all five ints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_EQUIP_RANK(obretix_wwS_GET_EQUIP_RANK other) : this() {
      rankList_ = other.rankList_.Clone();
      rankNum_ = other.rankNum_;
      playerRank_ = other.playerRank_;
      page_ = other.page_;
      career_ = other.career_;
      rankValue_ = other.rankValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_EQUIP_RANK Clone() {
      return new obretix_wwS_GET_EQUIP_RANK(this);
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 1;
    /// <summary>
    /// This codec has the same element type and tag 10 as the one in obretix_wwS_GET_FASHION_RANK.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwFashionRankMsg> _repeated_rankList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwFashionRankMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwFashionRankMsg> rankList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwFashionRankMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwFashionRankMsg> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "rankNum" field.</summary>
    public const int RankNumFieldNumber = 2;
    private int rankNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankNum {
      get { return rankNum_; }
      set {
        rankNum_ = value;
      }
    }

    /// <summary>Field number for the "playerRank" field.</summary>
    public const int PlayerRankFieldNumber = 3;
    private int playerRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerRank {
      get { return playerRank_; }
      set {
        playerRank_ = value;
      }
    }

    /// <summary>Field number for the "page" field.</summary>
    public const int PageFieldNumber = 4;
    private int page_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Page {
      get { return page_; }
      set {
        page_ = value;
      }
    }

    /// <summary>Field number for the "career" field.</summary>
    public const int CareerFieldNumber = 5;
    private int career_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Career {
      get { return career_; }
      set {
        career_ = value;
      }
    }

    /// <summary>Field number for the "rankValue" field.</summary>
    public const int RankValueFieldNumber = 6;
    private int rankValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankValue {
      get { return rankValue_; }
      set {
        rankValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_EQUIP_RANK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_EQUIP_RANK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must match position by position before the five ints are compared.
      if(!rankList_.Equals(other.rankList_)) return false;
      if (RankNum != other.RankNum) return false;
      if (PlayerRank != other.PlayerRank) return false;
      if (Page != other.Page) return false;
      if (Career != other.Career) return false;
      if (RankValue != other.RankValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Ints equal to 0 are skipped. A message whose only nonzero int is Page 4 hashes to 1 ^ h ^
      // 4.
      int hash = 1;
      hash ^= rankList_.GetHashCode();
      if (RankNum != 0) hash ^= RankNum.GetHashCode();
      if (PlayerRank != 0) hash ^= PlayerRank.GetHashCode();
      if (Page != 0) hash ^= Page.GetHashCode();
      if (Career != 0) hash ^= Career.GetHashCode();
      if (RankValue != 0) hash ^= RankValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Output order is the list, then tags 16, 24, 32, 40 and 48 for the ints that are nonzero.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (RankNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RankNum);
      }
      if (PlayerRank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PlayerRank);
      }
      if (Page != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Page);
      }
      if (Career != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Career);
      }
      if (RankValue != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RankValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Page 4 alone adds 1 + 1 = 2 bytes; a negative Career adds 11.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (RankNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankNum);
      }
      if (PlayerRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerRank);
      }
      if (Page != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
      }
      if (Career != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Career);
      }
      if (RankValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_EQUIP_RANK other) {
      if (other == null) {
        return;
      }
      // Rows from other go after the existing rows; the ints follow the nonzero-overwrites rule.
      rankList_.Add(other.rankList_);
      if (other.RankNum != 0) {
        RankNum = other.RankNum;
      }
      if (other.PlayerRank != 0) {
        PlayerRank = other.PlayerRank;
      }
      if (other.Page != 0) {
        Page = other.Page;
      }
      if (other.Career != 0) {
        Career = other.Career;
      }
      if (other.RankValue != 0) {
        RankValue = other.RankValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends at tag 0. An unknown tag is skipped whole, including any length-delimited
      // payload.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 16: {
            RankNum = input.ReadInt32();
            break;
          }
          case 24: {
            PlayerRank = input.ReadInt32();
            break;
          }
          case 32: {
            Page = input.ReadInt32();
            break;
          }
          case 40: {
            Career = input.ReadInt32();
            break;
          }
          case 48: {
            RankValue = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// This message has five fields and no Career: RankValue is field 5 with tag 40, not field 6 with
  /// tag 48 as in the six-field rank messages. The list holds obretix_wwPartnerRankMsg entries.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_PARTNER_RANK : pb::IMessage<obretix_wwS_GET_PARTNER_RANK> {
    private static readonly pb::MessageParser<obretix_wwS_GET_PARTNER_RANK> _parser = new pb::MessageParser<obretix_wwS_GET_PARTNER_RANK>(() => new obretix_wwS_GET_PARTNER_RANK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_PARTNER_RANK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in RankReflection's message list.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_PARTNER_RANK() {
    }

    /// <summary>
    /// The list is cloned; RankNum, PlayerRank, Page and RankValue are copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_PARTNER_RANK(obretix_wwS_GET_PARTNER_RANK other) : this() {
      rankList_ = other.rankList_.Clone();
      rankNum_ = other.rankNum_;
      playerRank_ = other.playerRank_;
      page_ = other.page_;
      rankValue_ = other.rankValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_PARTNER_RANK Clone() {
      return new obretix_wwS_GET_PARTNER_RANK(this);
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 1;
    /// <summary>
    /// Entries are obretix_wwPartnerRankMsg messages under tag 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPartnerRankMsg> _repeated_rankList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwPartnerRankMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPartnerRankMsg> rankList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPartnerRankMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwPartnerRankMsg> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "rankNum" field.</summary>
    public const int RankNumFieldNumber = 2;
    private int rankNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankNum {
      get { return rankNum_; }
      set {
        rankNum_ = value;
      }
    }

    /// <summary>Field number for the "playerRank" field.</summary>
    public const int PlayerRankFieldNumber = 3;
    private int playerRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerRank {
      get { return playerRank_; }
      set {
        playerRank_ = value;
      }
    }

    /// <summary>Field number for the "page" field.</summary>
    public const int PageFieldNumber = 4;
    private int page_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Page {
      get { return page_; }
      set {
        page_ = value;
      }
    }

    /// <summary>Field number for the "rankValue" field.</summary>
    public const int RankValueFieldNumber = 5;
    /// <summary>
    /// RankValue is field 5, so its tag is (5 &lt;&lt; 3) | 0 = 40.
    /// </summary>
    private int rankValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankValue {
      get { return rankValue_; }
      set {
        rankValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_PARTNER_RANK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_PARTNER_RANK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Row order counts, then the four ints are compared in field order.
      if(!rankList_.Equals(other.rankList_)) return false;
      if (RankNum != other.RankNum) return false;
      if (PlayerRank != other.PlayerRank) return false;
      if (Page != other.Page) return false;
      if (RankValue != other.RankValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // RankValue 40 with list hash h and the other ints 0 gives 1 ^ h ^ 40.
      hash ^= rankList_.GetHashCode();
      if (RankNum != 0) hash ^= RankNum.GetHashCode();
      if (PlayerRank != 0) hash ^= PlayerRank.GetHashCode();
      if (Page != 0) hash ^= Page.GetHashCode();
      if (RankValue != 0) hash ^= RankValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (RankNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RankNum);
      }
      if (PlayerRank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PlayerRank);
      }
      if (Page != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Page);
      }
      // RankValue 40 is written as bytes 40, 40: first the tag, then the one-byte varint.
      if (RankValue != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RankValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: Page 1 and RankValue 40 alone give 2 + 2 = 4 bytes.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (RankNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankNum);
      }
      if (PlayerRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerRank);
      }
      if (Page != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
      }
      if (RankValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_PARTNER_RANK other) {
      if (other == null) {
        return;
      }
      // A zero RankValue in other leaves this one unchanged; rows are appended.
      rankList_.Add(other.rankList_);
      if (other.RankNum != 0) {
        RankNum = other.RankNum;
      }
      if (other.PlayerRank != 0) {
        PlayerRank = other.PlayerRank;
      }
      if (other.Page != 0) {
        Page = other.Page;
      }
      if (other.RankValue != 0) {
        RankValue = other.RankValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tag 48 has no case here, so a field-6 value from a six-field message would be skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 16: {
            RankNum = input.ReadInt32();
            break;
          }
          case 24: {
            PlayerRank = input.ReadInt32();
            break;
          }
          case 32: {
            Page = input.ReadInt32();
            break;
          }
          // Tag 40 is RankValue in this class only; in the six-field rank messages the same tag
          // carries Career.
          case 40: {
            RankValue = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// This message has three fields: a list of obretix_wwGuildVitalityRankMsg, RankNum (field 2) and
  /// Page (field 3). It has no PlayerRank, so tag 24 here carries Page.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_GUILDVITALITY_RANK : pb::IMessage<obretix_wwS_GET_GUILDVITALITY_RANK> {
    private static readonly pb::MessageParser<obretix_wwS_GET_GUILDVITALITY_RANK> _parser = new pb::MessageParser<obretix_wwS_GET_GUILDVITALITY_RANK>(() => new obretix_wwS_GET_GUILDVITALITY_RANK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_GUILDVITALITY_RANK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in RankReflection's message list.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_GUILDVITALITY_RANK() {
    }

    /// <summary>
    /// The list is cloned; RankNum and Page are copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_GUILDVITALITY_RANK(obretix_wwS_GET_GUILDVITALITY_RANK other) : this() {
      rankList_ = other.rankList_.Clone();
      rankNum_ = other.rankNum_;
      page_ = other.page_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_GUILDVITALITY_RANK Clone() {
      return new obretix_wwS_GET_GUILDVITALITY_RANK(this);
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 1;
    /// <summary>
    /// Entries are obretix_wwGuildVitalityRankMsg messages under tag 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwGuildVitalityRankMsg> _repeated_rankList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwGuildVitalityRankMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwGuildVitalityRankMsg> rankList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwGuildVitalityRankMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwGuildVitalityRankMsg> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "rankNum" field.</summary>
    public const int RankNumFieldNumber = 2;
    private int rankNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankNum {
      get { return rankNum_; }
      set {
        rankNum_ = value;
      }
    }

    /// <summary>Field number for the "page" field.</summary>
    public const int PageFieldNumber = 3;
    /// <summary>
    /// Page is field 3, so its tag is (3 &lt;&lt; 3) | 0 = 24. A Page of 0 is neither written nor
    /// merged.
    /// </summary>
    private int page_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Page {
      get { return page_; }
      set {
        page_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_GUILDVITALITY_RANK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_GUILDVITALITY_RANK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Rows are compared in order, then RankNum and Page.
      if(!rankList_.Equals(other.rankList_)) return false;
      if (RankNum != other.RankNum) return false;
      if (Page != other.Page) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With list hash h, RankNum 0 and Page 2, the result is 1 ^ h ^ 2.
      hash ^= rankList_.GetHashCode();
      if (RankNum != 0) hash ^= RankNum.GetHashCode();
      if (Page != 0) hash ^= Page.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (RankNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RankNum);
      }
      // Page 2 is written as bytes 24, 2.
      if (Page != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Page);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Page 2 alone adds 2 bytes; RankNum 128 adds 1 + 2 = 3, because 128 needs a second varint
      // byte.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (RankNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankNum);
      }
      if (Page != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_GUILDVITALITY_RANK other) {
      if (other == null) {
        return;
      }
      // Rows are appended; RankNum and Page are replaced only by nonzero values from other.
      rankList_.Add(other.rankList_);
      if (other.RankNum != 0) {
        RankNum = other.RankNum;
      }
      if (other.Page != 0) {
        Page = other.Page;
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
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 16: {
            RankNum = input.ReadInt32();
            break;
          }
          // Page is read here from tag 24, so bytes written by a class that puts PlayerRank at tag
          // 24 would land in Page.
          case 24: {
            Page = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// This message has five fields in a different order from the other rank messages: Page is field
  /// 3 (tag 24), PlayerRank is field 4 (tag 32) and RankValue is field 5 (tag 40). The list holds
  /// obretix_wwJinjieRankMsg entries.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwS_GET_JINJIE_RANK : pb::IMessage<obretix_wwS_GET_JINJIE_RANK> {
    private static readonly pb::MessageParser<obretix_wwS_GET_JINJIE_RANK> _parser = new pb::MessageParser<obretix_wwS_GET_JINJIE_RANK>(() => new obretix_wwS_GET_JINJIE_RANK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_GET_JINJIE_RANK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19, the last of the odd indexes used by the list messages in RankReflection.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_JINJIE_RANK() {
    }

    /// <summary>
    /// The list is cloned; the four ints are copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_JINJIE_RANK(obretix_wwS_GET_JINJIE_RANK other) : this() {
      rankList_ = other.rankList_.Clone();
      rankNum_ = other.rankNum_;
      page_ = other.page_;
      playerRank_ = other.playerRank_;
      rankValue_ = other.rankValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_GET_JINJIE_RANK Clone() {
      return new obretix_wwS_GET_JINJIE_RANK(this);
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 1;
    /// <summary>
    /// Entries are obretix_wwJinjieRankMsg messages under tag 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwJinjieRankMsg> _repeated_rankList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwJinjieRankMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwJinjieRankMsg> rankList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwJinjieRankMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwJinjieRankMsg> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "rankNum" field.</summary>
    public const int RankNumFieldNumber = 2;
    private int rankNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankNum {
      get { return rankNum_; }
      set {
        rankNum_ = value;
      }
    }

    /// <summary>Field number for the "page" field.</summary>
    public const int PageFieldNumber = 3;
    private int page_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Page {
      get { return page_; }
      set {
        page_ = value;
      }
    }

    /// <summary>Field number for the "playerRank" field.</summary>
    public const int PlayerRankFieldNumber = 4;
    /// <summary>
    /// PlayerRank is field 4 in this message, so its tag is (4 &lt;&lt; 3) | 0 = 32 rather than 24.
    /// </summary>
    private int playerRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerRank {
      get { return playerRank_; }
      set {
        playerRank_ = value;
      }
    }

    /// <summary>Field number for the "rankValue" field.</summary>
    public const int RankValueFieldNumber = 5;
    private int rankValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankValue {
      get { return rankValue_; }
      set {
        rankValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_JINJIE_RANK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_GET_JINJIE_RANK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are checked in field-number order: list, RankNum, Page, PlayerRank, RankValue.
      if(!rankList_.Equals(other.rankList_)) return false;
      if (RankNum != other.RankNum) return false;
      if (Page != other.Page) return false;
      if (PlayerRank != other.PlayerRank) return false;
      if (RankValue != other.RankValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With list hash h, Page 1 and PlayerRank 5, the result is 1 ^ h ^ 1 ^ 5.
      hash ^= rankList_.GetHashCode();
      if (RankNum != 0) hash ^= RankNum.GetHashCode();
      if (Page != 0) hash ^= Page.GetHashCode();
      if (PlayerRank != 0) hash ^= PlayerRank.GetHashCode();
      if (RankValue != 0) hash ^= RankValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Output follows field numbers, so Page comes before PlayerRank here.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (RankNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RankNum);
      }
      if (Page != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Page);
      }
      if (PlayerRank != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PlayerRank);
      }
      if (RankValue != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RankValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Page 1, PlayerRank 5 and RankValue 300 give 2 + 2 + 3 = 7 bytes.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (RankNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankNum);
      }
      if (Page != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
      }
      if (PlayerRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerRank);
      }
      if (RankValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_GET_JINJIE_RANK other) {
      if (other == null) {
        return;
      }
      // Rows are appended and each nonzero int in other replaces the current value.
      rankList_.Add(other.rankList_);
      if (other.RankNum != 0) {
        RankNum = other.RankNum;
      }
      if (other.Page != 0) {
        Page = other.Page;
      }
      if (other.PlayerRank != 0) {
        PlayerRank = other.PlayerRank;
      }
      if (other.RankValue != 0) {
        RankValue = other.RankValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The tag meanings follow this class's numbering; tag 32 is PlayerRank, not Page.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 16: {
            RankNum = input.ReadInt32();
            break;
          }
          case 24: {
            Page = input.ReadInt32();
            break;
          }
          case 32: {
            PlayerRank = input.ReadInt32();
            break;
          }
          case 40: {
            RankValue = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// An entry of obretix_wwS_GET_MARRY_RANK's list. It holds an optional obretix_wwBaseRankMsg
  /// under field 1, where null means absent, and an int UpID under field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwMarryRankMsg : pb::IMessage<obretix_wwMarryRankMsg> {
    private static readonly pb::MessageParser<obretix_wwMarryRankMsg> _parser = new pb::MessageParser<obretix_wwMarryRankMsg>(() => new obretix_wwMarryRankMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwMarryRankMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 in RankReflection's message list.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwMarryRankMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwMarryRankMsg(obretix_wwMarryRankMsg other) : this() {
      // When BaseMsg is present the copy gets its own Clone; a null BaseMsg stays null, so the
      // copy also reports it absent.
      BaseMsg = other.baseMsg_ != null ? other.BaseMsg.Clone() : null;
      upID_ = other.upID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwMarryRankMsg Clone() {
      return new obretix_wwMarryRankMsg(this);
    }

    /// <summary>Field number for the "baseMsg" field.</summary>
    public const int BaseMsgFieldNumber = 1;
    /// <summary>
    /// Assigning null through BaseMsg clears the field, after which WriteTo leaves out tag 10.
    /// </summary>
    private global::Com.Message.obretix_wwBaseRankMsg baseMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwBaseRankMsg BaseMsg {
      get { return baseMsg_; }
      set {
        baseMsg_ = value;
      }
    }

    /// <summary>Field number for the "upID" field.</summary>
    public const int UpIDFieldNumber = 2;
    private int upID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UpID {
      get { return upID_; }
      set {
        upID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwMarryRankMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwMarryRankMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null BaseMsg values as equal and null against non-null as
      // unequal, and only otherwise calls obretix_wwBaseRankMsg.Equals.
      if (!object.Equals(BaseMsg, other.BaseMsg)) return false;
      if (UpID != other.UpID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null BaseMsg adds nothing, so an entry with no BaseMsg and UpID 0 hashes to 1.
      if (baseMsg_ != null) hash ^= BaseMsg.GetHashCode();
      if (UpID != 0) hash ^= UpID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteMessage puts the length before the submessage bytes. A present but empty BaseMsg
      // still writes tag 10 and length 0, which keeps it apart from null.
      if (baseMsg_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BaseMsg);
      }
      if (UpID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(UpID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (baseMsg_ != null) {
        // ComputeMessageSize counts the length prefix as well as the body. An empty BaseMsg
        // therefore adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseMsg);
      }
      if (UpID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UpID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwMarryRankMsg other) {
      if (other == null) {
        return;
      }
      if (other.baseMsg_ != null) {
        // An empty obretix_wwBaseRankMsg is created first, so that other's fields are merged into
        // an object this message owns instead of sharing other's reference.
        if (baseMsg_ == null) {
          baseMsg_ = new global::Com.Message.obretix_wwBaseRankMsg();
        }
        BaseMsg.MergeFrom(other.BaseMsg);
      }
      if (other.UpID != 0) {
        UpID = other.UpID;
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
            // ReadMessage merges into the existing BaseMsg. A second tag-10 record therefore adds
            // to the first instead of replacing it.
            if (baseMsg_ == null) {
              baseMsg_ = new global::Com.Message.obretix_wwBaseRankMsg();
            }
            input.ReadMessage(baseMsg_);
            break;
          }
          case 16: {
            UpID = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// The list entry used by both obretix_wwS_GET_FASHION_RANK and obretix_wwS_GET_EQUIP_RANK. It
  /// holds an optional obretix_wwBaseRankMsg under field 1 and an int BattleValue under field 2
  /// (tag 16).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class obretix_wwFashionRankMsg : pb::IMessage<obretix_wwFashionRankMsg> {
    private static readonly pb::MessageParser<obretix_wwFashionRankMsg> _parser = new pb::MessageParser<obretix_wwFashionRankMsg>(() => new obretix_wwFashionRankMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwFashionRankMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in RankReflection's message list.
      get { return global::Com.Message.RankReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwFashionRankMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwFashionRankMsg(obretix_wwFashionRankMsg other) : this() {
      // BaseMsg is cloned when present and stays null otherwise; BattleValue is copied.
      BaseMsg = other.baseMsg_ != null ? other.BaseMsg.Clone() : null;
      battleValue_ = other.battleValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwFashionRankMsg Clone() {
      return new obretix_wwFashionRankMsg(this);
    }

    /// <summary>Field number for the "baseMsg" field.</summary>
    public const int BaseMsgFieldNumber = 1;
    private global::Com.Message.obretix_wwBaseRankMsg baseMsg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwBaseRankMsg BaseMsg {
      get { return baseMsg_; }
      set {
        baseMsg_ = value;
      }
    }

    /// <summary>Field number for the "battleValue" field.</summary>
    public const int BattleValueFieldNumber = 2;
    private int battleValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BattleValue {
      get { return battleValue_; }
      set {
        battleValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwFashionRankMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwFashionRankMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // BaseMsg is compared with null handling first, then BattleValue.
      if (!object.Equals(BaseMsg, other.BaseMsg)) return false;
      if (BattleValue != other.BattleValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With BaseMsg hash b and BattleValue 5000, the result is 1 ^ b ^ 5000.
      if (baseMsg_ != null) hash ^= BaseMsg.GetHashCode();
      if (BattleValue != 0) hash ^= BattleValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // BaseMsg goes out first under tag 10 with its length, then BattleValue under tag 16 if it
      // is nonzero.
      if (baseMsg_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BaseMsg);
      }
      if (BattleValue != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BattleValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // A BaseMsg of 30 bytes plus BattleValue 5000 gives (1 + 1 + 30) + (1 + 2) = 35.
      if (baseMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BaseMsg);
      }
      if (BattleValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwFashionRankMsg other) {
      if (other == null) {
        return;
      }
      if (other.baseMsg_ != null) {
        if (baseMsg_ == null) {
          // A missing BaseMsg is created empty before merging, so other's BaseMsg is merged field
          // by field, not shared.
          baseMsg_ = new global::Com.Message.obretix_wwBaseRankMsg();
        }
        BaseMsg.MergeFrom(other.BaseMsg);
      }
      if (other.BattleValue != 0) {
        BattleValue = other.BattleValue;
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
            // Successive tag-10 records merge into one BaseMsg; the last tag-16 value sets
            // BattleValue.
            if (baseMsg_ == null) {
              baseMsg_ = new global::Com.Message.obretix_wwBaseRankMsg();
            }
            input.ReadMessage(baseMsg_);
            break;
          }
          case 16: {
            BattleValue = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
