/*
 * Defines four protobuf message classes whose fields are all int32 values; the first also holds a
 * repeated list of obretix_wwIntIntMapMsg entries. Each class writes itself with WriteTo, emitting
 * fields in ascending field-number order and leaving out scalars that are 0. CalculateSize
 * predicts exactly the byte count WriteTo produces. Reading goes through the static Parser, which
 * builds an empty instance and fills it via MergeFrom(CodedInputStream), skipping any tag it does
 * not handle. Each class takes its schema from BlacksmithReflection.Descriptor.MessageTypes by a
 * fixed index from 0 to 3, so that index must match the message's position in the descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
namespace Com.Message {
  /// <summary>
  /// Message with five int32-based fields, where field 3 is a list of obretix_wwIntIntMapMsg. A scalar
  /// that holds 0 is never written, so the receiver cannot tell 0 from absent, and it reads back as
  /// 0.
  /// </summary>
  public sealed class obretix_wwC_BLACKSMITH_COMPOSE : pb::IMessage<obretix_wwC_BLACKSMITH_COMPOSE>
  {
    /// <summary>
    /// Field numbers combine with the wire type into the tags used below as number &lt;&lt; 3 |
    /// type. Field 1 as a varint (type 0) gives tag 8, field 2 gives 16, field 4 gives 32 and field
    /// 5 gives 40.
    /// </summary>
    public const int ComposeIDFieldNumber = 1;
    private int composeID_;
    public const int Types_FieldNumber = 2;
    private int types_;
    /// <summary>
    /// Field 3 is a length-delimited message (wire type 2), so its tag is 3 &lt;&lt; 3 | 2 = 26.
    /// That value is used both in the codec and in the parse switch.
    /// </summary>
    public const int ItemListFieldNumber = 3;
    public const int NumFieldNumber = 4;
    private int num_;
    public const int IsBindFieldNumber = 5;
    private int isBind_;
    /// <summary>
    /// Readonly and created empty at construction, so ItemList is never null. Callers add or remove
    /// entries on this instance rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<obretix_wwIntIntMapMsg> itemList_ = new pbc::RepeatedField<obretix_wwIntIntMapMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_COMPOSE() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_COMPOSE(obretix_wwC_BLACKSMITH_COMPOSE other) : this() {
      composeID_ = other.composeID_;
      types_ = other.types_;
      // The list is cloned rather than shared, so adding to or removing from the copy's ItemList
      // leaves the original's list as it was.
      itemList_ = other.itemList_.Clone();
      num_ = other.num_;
      isBind_ = other.isBind_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BLACKSMITH_COMPOSE> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the file descriptor. If the
      // descriptor's message order and these indexes diverge, classes are paired with the wrong
      // schema.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[0]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_COMPOSE Clone() {
      return new obretix_wwC_BLACKSMITH_COMPOSE(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ComposeID {
      get { return composeID_; }
      set {
        composeID_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Types_ {
      get { return types_; }
      set {
        types_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<obretix_wwIntIntMapMsg> ItemList {
      get { return itemList_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsBind {
      get { return isBind_; }
      set {
        isBind_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for null or for any other type, which the typed overload turns
      // into false.
      return Equals(other as obretix_wwC_BLACKSMITH_COMPOSE);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BLACKSMITH_COMPOSE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ComposeID != other.ComposeID) return false;
      if (Types_ != other.Types_) return false;
      // RepeatedField equality compares entries pairwise in order, so the same items in a
      // different order make the messages unequal.
      if(!itemList_.Equals(other.itemList_)) return false;
      if (Num != other.Num) return false;
      if (IsBind != other.IsBind) return false;
      return true;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero scalars, so a field holding 0 adds nothing, just as
      // 0 and unset are the same value for Equals. The list hash is always mixed in, whether the
      // list is empty or not.
      int hash = 1;
      if (ComposeID != 0) hash ^= ComposeID.GetHashCode();
      if (Types_ != 0) hash ^= Types_.GetHashCode();
      hash ^= itemList_.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (IsBind != 0) hash ^= IsBind.GetHashCode();
      return hash;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ComposeID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ComposeID);
      }
      if (Types_ != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Types_);
      }
      // Each entry becomes its own tag-26 record with a length prefix. An empty list adds no
      // bytes.
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (Num != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Num);
      }
      if (IsBind != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(IsBind);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo: each tag costs one byte, since field numbers up to 15 fit a single-byte
      // tag, plus the varint length of the value. Example: ComposeID 300 needs two varint bytes,
      // so it adds 3, while Num 1 adds 2.
      int size = 0;
      if (ComposeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ComposeID);
      }
      if (Types_ != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Types_);
      }
      // Counts each entry's tag, length prefix and body, so it must stay in step with the codec
      // used in WriteTo.
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (IsBind != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsBind);
      }
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BLACKSMITH_COMPOSE other) {
      if (other == null) {
        return;
      }
      if (other.ComposeID != 0) {
        ComposeID = other.ComposeID;
      }
      if (other.Types_ != 0) {
        Types_ = other.Types_;
      }
      // Items are appended, not replaced, so merging the same message twice doubles its entries.
      itemList_.Add(other.itemList_);
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.IsBind != 0) {
        IsBind = other.IsBind;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are read past and discarded rather than kept. This includes a
            // known field number arriving with an unexpected wire type.
            input.SkipLastField();
            break;
          case 8: {
            ComposeID = input.ReadInt32();
            break;
          }
          case 16: {
            Types_ = input.ReadInt32();
            break;
          }
          case 26: {
            // Adds the decoded entries to whatever the list already holds.
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          case 32: {
            Num = input.ReadInt32();
            break;
          }
          case 40: {
            IsBind = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Factory for the empty instances Parser fills. Although declared after the methods, it is a
    /// static initializer and is set before any static member is used.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_BLACKSMITH_COMPOSE> _parser = new pb::MessageParser<obretix_wwC_BLACKSMITH_COMPOSE>(() => new obretix_wwC_BLACKSMITH_COMPOSE());
    /// <summary>
    /// Tag 26 here must match both the case label in MergeFrom(CodedInputStream) and field 3's wire
    /// type. The element parser decodes each length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
  }
  /// <summary>
  /// Message of three int32 fields with the same zero-omission rule as the class above but no list,
  /// so copying and merging are plain field assignments.
  /// </summary>
  public sealed class obretix_wwS_BLACKSMITH_COMPOSE : pb::IMessage<obretix_wwS_BLACKSMITH_COMPOSE>
  {
    public const int ComposeIDFieldNumber = 1;
    private int composeID_;
    public const int SuccessNumFieldNumber = 2;
    private int successNum_;
    public const int FailNumFieldNumber = 3;
    private int failNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACKSMITH_COMPOSE() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACKSMITH_COMPOSE(obretix_wwS_BLACKSMITH_COMPOSE other) : this() {
      composeID_ = other.composeID_;
      successNum_ = other.successNum_;
      failNum_ = other.failNum_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_BLACKSMITH_COMPOSE> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second message type in the descriptor.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[1]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACKSMITH_COMPOSE Clone() {
      return new obretix_wwS_BLACKSMITH_COMPOSE(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ComposeID {
      get { return composeID_; }
      set {
        composeID_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SuccessNum {
      get { return successNum_; }
      set {
        successNum_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FailNum {
      get { return failNum_; }
      set {
        failNum_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_BLACKSMITH_COMPOSE);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_BLACKSMITH_COMPOSE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ComposeID != other.ComposeID) return false;
      if (SuccessNum != other.SuccessNum) return false;
      if (FailNum != other.FailNum) return false;
      return true;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Example: ComposeID 5, SuccessNum 3 and FailNum 0 give 1 ^ 5 = 4, then 4 ^ 3 = 7. FailNum
      // is skipped because it is 0.
      int hash = 1;
      if (ComposeID != 0) hash ^= ComposeID.GetHashCode();
      if (SuccessNum != 0) hash ^= SuccessNum.GetHashCode();
      if (FailNum != 0) hash ^= FailNum.GetHashCode();
      return hash;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ComposeID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ComposeID);
      }
      if (SuccessNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SuccessNum);
      }
      if (FailNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(FailNum);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: ComposeID 7, SuccessNum 2 and FailNum -1 give 2 + 2 + 11 = 15 bytes. The -1 costs
      // a tag byte plus ten varint bytes.
      int size = 0;
      if (ComposeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ComposeID);
      }
      if (SuccessNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SuccessNum);
      }
      if (FailNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FailNum);
      }
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_BLACKSMITH_COMPOSE other) {
      if (other == null) {
        return;
      }
      if (other.ComposeID != 0) {
        ComposeID = other.ComposeID;
      }
      if (other.SuccessNum != 0) {
        SuccessNum = other.SuccessNum;
      }
      if (other.FailNum != 0) {
        FailNum = other.FailNum;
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
          case 8: {
            ComposeID = input.ReadInt32();
            break;
          }
          case 16: {
            SuccessNum = input.ReadInt32();
            break;
          }
          case 24: {
            FailNum = input.ReadInt32();
            break;
          }
        }
      }
    }
    private static readonly pb::MessageParser<obretix_wwS_BLACKSMITH_COMPOSE> _parser = new pb::MessageParser<obretix_wwS_BLACKSMITH_COMPOSE>(() => new obretix_wwS_BLACKSMITH_COMPOSE());
  }
  /// <summary>
  /// Two-field int32 message holding PlayerBakcpackID and Location. A 0 in either is omitted on
  /// write and reads back as 0.
  /// </summary>
  public sealed class obretix_wwC_BLACKSMITH_STRONG : pb::IMessage<obretix_wwC_BLACKSMITH_STRONG>
  {
    public const int PlayerBakcpackIDFieldNumber = 1;
    private int playerBakcpackID_;
    public const int LocationFieldNumber = 2;
    private int location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_STRONG() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_STRONG(obretix_wwC_BLACKSMITH_STRONG other) : this() {
      playerBakcpackID_ = other.playerBakcpackID_;
      location_ = other.location_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_BLACKSMITH_STRONG> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the descriptor's message types.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[2]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_BLACKSMITH_STRONG Clone() {
      return new obretix_wwC_BLACKSMITH_STRONG(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerBakcpackID {
      get { return playerBakcpackID_; }
      set {
        playerBakcpackID_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_BLACKSMITH_STRONG);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_BLACKSMITH_STRONG other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBakcpackID != other.PlayerBakcpackID) return false;
      if (Location != other.Location) return false;
      return true;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: PlayerBakcpackID 6 and Location 2 give 1 ^ 6 = 7, then 7 ^ 2 = 5.
      if (PlayerBakcpackID != 0) hash ^= PlayerBakcpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      return hash;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBakcpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBakcpackID);
      }
      if (Location != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerBakcpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBakcpackID);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_BLACKSMITH_STRONG other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBakcpackID != 0) {
        PlayerBakcpackID = other.PlayerBakcpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A stream holding field 1 twice, say 3 then 9, leaves PlayerBakcpackID at 9, since each
      // read assigns over the previous one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerBakcpackID = input.ReadInt32();
            break;
          }
          case 16: {
            Location = input.ReadInt32();
            break;
          }
        }
      }
    }
    private static readonly pb::MessageParser<obretix_wwC_BLACKSMITH_STRONG> _parser = new pb::MessageParser<obretix_wwC_BLACKSMITH_STRONG>(() => new obretix_wwC_BLACKSMITH_STRONG());
  }
  /// <summary>
  /// Same fields as obretix_wwC_BLACKSMITH_STRONG plus StrongLevel as field 3. A level of 0 is not
  /// written and reads back as 0.
  /// </summary>
  public sealed class obretix_wwS_BLACKSMITH_STRONG : pb::IMessage<obretix_wwS_BLACKSMITH_STRONG>
  {
    public const int PlayerBakcpackIDFieldNumber = 1;
    private int playerBakcpackID_;
    public const int LocationFieldNumber = 2;
    private int location_;
    /// <summary>
    /// StrongLevel is field 3, read and written under varint tag 24 (3 &lt;&lt; 3 | 0).
    /// </summary>
    public const int StrongLevelFieldNumber = 3;
    private int strongLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACKSMITH_STRONG() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACKSMITH_STRONG(obretix_wwS_BLACKSMITH_STRONG other) : this() {
      playerBakcpackID_ = other.playerBakcpackID_;
      location_ = other.location_;
      strongLevel_ = other.strongLevel_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_BLACKSMITH_STRONG> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3, the fourth message type in the descriptor.
      get { return global::Com.Message.BlacksmithReflection.Descriptor.MessageTypes[3]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_BLACKSMITH_STRONG Clone() {
      return new obretix_wwS_BLACKSMITH_STRONG(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerBakcpackID {
      get { return playerBakcpackID_; }
      set {
        playerBakcpackID_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StrongLevel {
      get { return strongLevel_; }
      set {
        strongLevel_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_BLACKSMITH_STRONG);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_BLACKSMITH_STRONG other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerBakcpackID != other.PlayerBakcpackID) return false;
      if (Location != other.Location) return false;
      if (StrongLevel != other.StrongLevel) return false;
      return true;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Example: PlayerBakcpackID 2, Location 0 and StrongLevel 5 give 1 ^ 2 = 3, then 3 ^ 5 = 6.
      // Location adds nothing because it is 0.
      int hash = 1;
      if (PlayerBakcpackID != 0) hash ^= PlayerBakcpackID.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      if (StrongLevel != 0) hash ^= StrongLevel.GetHashCode();
      return hash;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerBakcpackID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PlayerBakcpackID);
      }
      if (Location != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Location);
      }
      if (StrongLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(StrongLevel);
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: StrongLevel 200 is above 127 and needs two varint bytes, so it adds 3. Values 1
      // to 127 add 2.
      int size = 0;
      if (PlayerBakcpackID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerBakcpackID);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      if (StrongLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StrongLevel);
      }
      return size;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_BLACKSMITH_STRONG other) {
      if (other == null) {
        return;
      }
      if (other.PlayerBakcpackID != 0) {
        PlayerBakcpackID = other.PlayerBakcpackID;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      if (other.StrongLevel != 0) {
        StrongLevel = other.StrongLevel;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Unknown tags are skipped and known ones overwrite. So parsing into an existing instance
      // keeps any field the input leaves out.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerBakcpackID = input.ReadInt32();
            break;
          }
          case 16: {
            Location = input.ReadInt32();
            break;
          }
          case 24: {
            StrongLevel = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Static factory behind Parser, so every parse starts from an instance with all fields 0.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_BLACKSMITH_STRONG> _parser = new pb::MessageParser<obretix_wwS_BLACKSMITH_STRONG>(() => new obretix_wwS_BLACKSMITH_STRONG());
  }
}
