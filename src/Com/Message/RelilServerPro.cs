/*
 * Defines three protocol buffer message types that implement pb::IMessage, each with a shared
 * static parser and a descriptor taken by position from the CheckersReflection file descriptor.
 * Two of the types have no fields, so they encode to zero bytes and drop whatever they read. The
 * third, obretix_wwS_SHOW_DRAGON_HUNT_INFO, holds three int32 scalars and three repeated lists.
 * Its WriteTo and CalculateSize must agree field for field so that the size computed in advance
 * matches the bytes written. Its copy constructor, Equals, GetHashCode and both MergeFrom
 * overloads all walk the same six fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  #region Messages

  public sealed class obretix_wwC_SHOW_DRAGON_HUNT_INFO : pb::IMessage<obretix_wwC_SHOW_DRAGON_HUNT_INFO> {
    /// <summary>
    /// The parser's factory builds a fresh empty instance for each parse, so one static parser can
    /// serve every caller.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_SHOW_DRAGON_HUNT_INFO> _parser = new pb::MessageParser<obretix_wwC_SHOW_DRAGON_HUNT_INFO>(() => new obretix_wwC_SHOW_DRAGON_HUNT_INFO());
    public static pb::MessageParser<obretix_wwC_SHOW_DRAGON_HUNT_INFO> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in the shared descriptor's message list; the three classes use 0, 1 and 2, so
      // these indexes must stay in step with that list's order.
      get { return global::Com.Message.CheckersReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwC_SHOW_DRAGON_HUNT_INFO() {
    }

    public obretix_wwC_SHOW_DRAGON_HUNT_INFO(obretix_wwC_SHOW_DRAGON_HUNT_INFO other) : this() {
    }

    public obretix_wwC_SHOW_DRAGON_HUNT_INFO Clone() {
      return new obretix_wwC_SHOW_DRAGON_HUNT_INFO(this);
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_SHOW_DRAGON_HUNT_INFO);
    }

    public bool Equals(obretix_wwC_SHOW_DRAGON_HUNT_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // There are no fields to compare, so any two non-null instances are equal.
      return true;
    }

    public override int GetHashCode() {
      // The hash is the constant 1, which agrees with Equals treating all instances as equal.
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, and CalculateSize reports 0, so an encoded instance is an empty byte
    /// sequence.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(obretix_wwC_SHOW_DRAGON_HUNT_INFO other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, so the loop skips every field present and stops
      // there.
      while ((tag = input.ReadTag()) != 0) {
        input.SkipLastField();
      }
    }

  }

  public sealed class obretix_wwS_SHOW_DRAGON_HUNT_INFO : pb::IMessage<obretix_wwS_SHOW_DRAGON_HUNT_INFO> {
    private static readonly pb::MessageParser<obretix_wwS_SHOW_DRAGON_HUNT_INFO> _parser = new pb::MessageParser<obretix_wwS_SHOW_DRAGON_HUNT_INFO>(() => new obretix_wwS_SHOW_DRAGON_HUNT_INFO());
    public static pb::MessageParser<obretix_wwS_SHOW_DRAGON_HUNT_INFO> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.CheckersReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwS_SHOW_DRAGON_HUNT_INFO() {
    }

    public obretix_wwS_SHOW_DRAGON_HUNT_INFO(obretix_wwS_SHOW_DRAGON_HUNT_INFO other) : this() {
      // Scalars are copied by value. Each repeated field is given its own Clone, so adding to or
      // clearing a list on the copy leaves the source's list as it was.
      pos_ = other.pos_;
      resTime_ = other.resTime_;
      diamond_ = other.diamond_;
      playerName_ = other.playerName_.Clone();
      getDiamond_ = other.getDiamond_.Clone();
      dragonItemList_ = other.dragonItemList_.Clone();
    }

    public obretix_wwS_SHOW_DRAGON_HUNT_INFO Clone() {
      return new obretix_wwS_SHOW_DRAGON_HUNT_INFO(this);
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 1;
    private int pos_;
    public int Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    /// <summary>Field number for the "resTime" field.</summary>
    public const int ResTimeFieldNumber = 2;
    private int resTime_;
    public int ResTime {
      get { return resTime_; }
      set {
        resTime_ = value;
      }
    }

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 3;
    private int diamond_;
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    /// <summary>Field number for the "PlayerName" field.</summary>
    public const int PlayerNameFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, which is field 4 with the length-delimited wire type; each
    /// string is written with its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_playerName_codec
        = pb::FieldCodec.ForString(34u);
    /// <summary>
    /// This field is readonly and has no setter, so callers change the list's contents rather than
    /// replacing it; the copy constructor and MergeFrom depend on the list always existing.
    /// </summary>
    private readonly pbc::RepeatedField<string> playerName_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> PlayerName {
      get { return playerName_; }
    }

    /// <summary>Field number for the "GetDiamond" field.</summary>
    public const int GetDiamondFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2, so field 5 is written packed: one tag and a length, followed
    /// by all of the varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_getDiamond_codec
        = pb::FieldCodec.ForInt32(42u);
    private readonly pbc::RepeatedField<int> getDiamond_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> GetDiamond {
      get { return getDiamond_; }
    }

    /// <summary>Field number for the "dragonItemList" field.</summary>
    public const int DragonItemListFieldNumber = 6;
    /// <summary>
    /// Tag 50 is (6 &lt;&lt; 3) | 2; each element is a length-delimited embedded message read back
    /// with obretix_wwdragonItemInfoMsg.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<obretix_wwdragonItemInfoMsg> _repeated_dragonItemList_codec
        = pb::FieldCodec.ForMessage(50u, obretix_wwdragonItemInfoMsg.Parser);
    private readonly pbc::RepeatedField<obretix_wwdragonItemInfoMsg> dragonItemList_ = new pbc::RepeatedField<obretix_wwdragonItemInfoMsg>();
    public pbc::RepeatedField<obretix_wwdragonItemInfoMsg> DragonItemList {
      get { return dragonItemList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SHOW_DRAGON_HUNT_INFO);
    }

    public bool Equals(obretix_wwS_SHOW_DRAGON_HUNT_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pos != other.Pos) return false;
      if (ResTime != other.ResTime) return false;
      if (Diamond != other.Diamond) return false;
      // Each repeated field is compared element by element and in order, so the same items in a
      // different order are not equal.
      if(!playerName_.Equals(other.playerName_)) return false;
      if(!getDiamond_.Equals(other.getDiamond_)) return false;
      if(!dragonItemList_.Equals(other.dragonItemList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero scalars add nothing, and XOR lets equal values cancel: Pos=5 and ResTime=5 give 1^5^5
      // = 1, the same hash as an empty message.
      if (Pos != 0) hash ^= Pos.GetHashCode();
      if (ResTime != 0) hash ^= ResTime.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      hash ^= playerName_.GetHashCode();
      hash ^= getDiamond_.GetHashCode();
      hash ^= dragonItemList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // A zero scalar is not written, and a reader then sees it as 0. Tags 8, 16 and 24 are fields
      // 1, 2 and 3 with the varint wire type.
      if (Pos != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Pos);
      }
      if (ResTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ResTime);
      }
      if (Diamond != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Diamond);
      }
      // An empty list writes no bytes. Fields are written in ascending field-number order.
      playerName_.WriteTo(output, _repeated_playerName_codec);
      getDiamond_.WriteTo(output, _repeated_getDiamond_codec);
      dragonItemList_.WriteTo(output, _repeated_dragonItemList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Pos != 0) {
        // The tag takes one byte and the value is a varint. For example, Pos=300 needs 2 bytes,
        // giving 3 in total. A negative int32 takes 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos);
      }
      if (ResTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResTime);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      size += playerName_.CalculateSize(_repeated_playerName_codec);
      size += getDiamond_.CalculateSize(_repeated_getDiamond_codec);
      size += dragonItemList_.CalculateSize(_repeated_dragonItemList_codec);
      return size;
    }

    public void MergeFrom(obretix_wwS_SHOW_DRAGON_HUNT_INFO other) {
      if (other == null) {
        return;
      }
      // Only non-zero scalars from other overwrite this instance, so a 0 in other never clears a
      // value that is already set.
      if (other.Pos != 0) {
        Pos = other.Pos;
      }
      if (other.ResTime != 0) {
        ResTime = other.ResTime;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      // Lists are appended, not replaced. If this instance has 2 names and other has 1, the result
      // has 3, and merging the same source twice duplicates entries.
      playerName_.Add(other.playerName_);
      getDiamond_.Add(other.getDiamond_);
      dragonItemList_.Add(other.dragonItemList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading continues until ReadTag returns 0. A repeated scalar tag overwrites the earlier
      // value, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped, so fields that this type does not know are consumed
            // and dropped.
            input.SkipLastField();
            break;
          case 8: {
            Pos = input.ReadInt32();
            break;
          }
          case 16: {
            ResTime = input.ReadInt32();
            break;
          }
          case 24: {
            Diamond = input.ReadInt32();
            break;
          }
          case 34: {
            playerName_.AddEntriesFrom(input, _repeated_playerName_codec);
            break;
          }
          // Field 5 is accepted both packed (tag 42) and as a single unpacked varint (tag 40), and
          // both forms append to the same list.
          case 42:
          case 40: {
            getDiamond_.AddEntriesFrom(input, _repeated_getDiamond_codec);
            break;
          }
          case 50: {
            // Each occurrence of tag 50 appends one new message parsed from its embedded bytes.
            dragonItemList_.AddEntriesFrom(input, _repeated_dragonItemList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///集结协议-开始集结
  /// </summary>
  public sealed class obretix_wwC_START_DRAGON_HUNT : pb::IMessage<obretix_wwC_START_DRAGON_HUNT> {
    private static readonly pb::MessageParser<obretix_wwC_START_DRAGON_HUNT> _parser = new pb::MessageParser<obretix_wwC_START_DRAGON_HUNT>(() => new obretix_wwC_START_DRAGON_HUNT());
    public static pb::MessageParser<obretix_wwC_START_DRAGON_HUNT> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 2 in the shared descriptor's message list.
      get { return global::Com.Message.CheckersReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwC_START_DRAGON_HUNT() {
    }

    public obretix_wwC_START_DRAGON_HUNT(obretix_wwC_START_DRAGON_HUNT other) : this() {
    }

    public obretix_wwC_START_DRAGON_HUNT Clone() {
      return new obretix_wwC_START_DRAGON_HUNT(this);
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_START_DRAGON_HUNT);
    }

    public bool Equals(obretix_wwC_START_DRAGON_HUNT other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // This type has no fields, so any non-null instance equals any other.
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(obretix_wwC_START_DRAGON_HUNT other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Every field in the input is skipped, so parsing leaves the instance unchanged apart from
        // consuming the stream.
        input.SkipLastField();
      }
    }

  }

  #endregion

}

#endregion Designer generated code
