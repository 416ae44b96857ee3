/*
 * Defines five protocol buffer message classes. The first pair is a request holding one int,
 * Multi, and a reply holding a list of drop entries; each drop entry is the third class, with
 * ItemID, Num and Type. The last pair is a request with no fields and a reply with seven fields,
 * made of int lists, lists of obretix_wwIntIntMapMsg and two int counters. In every class a static
 * MessageParser creates an empty instance and fills it through MergeFrom(CodedInputStream).
 * WriteTo and CalculateSize must agree on which fields are emitted. Descriptor returns a fixed
 * index into WelfareHallReflection. Zero ints and empty lists are never written, so on the
 * receiving side they read back the same as unset fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>
  /// 104业务离线掉落领取
  /// </summary>
  public sealed class obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK : pb::IMessage<obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK> {
    /// <summary>
    /// Shared parser for this class. Its factory hands each parse a new empty instance, which
    /// MergeFrom(CodedInputStream) then fills, so parsing never reuses an earlier message.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK> _parser = new pb::MessageParser<obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK>(() => new obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK());
    public static pb::MessageParser<obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 binds this class to that position in WelfareHallReflection's message list. If the
      // message order there changes, this index must change with it, or reflection and ToString
      // will describe the wrong message.
      get { return global::Com.Message.WelfareHallReflection.Descriptor.MessageTypes[19]; }
    }

    /// <summary>
    /// The explicit interface member returns the same static descriptor, so code that only holds an
    /// IMessage still reaches this type's fields.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK(obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK other) : this() {
      // Multi is the only field and an int value, so copying it fully detaches the copy from the
      // source.
      multi_ = other.multi_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK Clone() {
      return new obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK(this);
    }

    /// <summary>Field number for the "multi" field.</summary>
    public const int MultiFieldNumber = 1;
    /// <summary>
    /// The default of 0 doubles as "absent": WriteTo skips it, and a reader that gets no field 1
    /// leaves it at 0.
    /// </summary>
    private int multi_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Multi {
      get { return multi_; }
      set {
        multi_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK other) {
      // A null argument is never equal; this also covers the "as" cast in Equals(object) when
      // other is a different type.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference is equal without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Multi != other.Multi) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and XORs in nonzero fields. With Multi = 5 the hash is 1 ^ 5 = 4; with Multi
      // = 0 it stays 1, matching every other instance whose Multi is 0, as Equals requires.
      if (Multi != 0) hash ^= Multi.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 shifted left three bits with wire type 0 (varint). A value of 0 is not
      // written at all.
      if (Multi != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Multi);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Multi != 0) {
        // One tag byte plus the varint length. For example, Multi = 300 gives 1 + 2 = 3 bytes. A
        // negative int32 is sign-extended to 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Multi);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_WELFARE_HALL_OFFLINE_GETBACK other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A zero in other is treated as unset and never overwrites, so a merge cannot reset Multi
      // back to 0.
      if (other.Multi != 0) {
        Multi = other.Multi;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop. Each pass consumes
      // exactly one field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored, so writing this message out again
            // drops them.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            Multi = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 105 返回信息
  /// </summary>
  public sealed class obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK : pb::IMessage<obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK> {
    private static readonly pb::MessageParser<obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK> _parser = new pb::MessageParser<obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK>(() => new obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK());
    public static pb::MessageParser<obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.WelfareHallReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK(obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK other) : this() {
      // The list is copied through Clone rather than assigned, so the copy does not hold this
      // message's own list instance.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK Clone() {
      return new obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each element is written as its own length-prefixed
    /// record and parsed back with the element type's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwOfflineDropItemMsg> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwOfflineDropItemMsg.Parser);
    /// <summary>
    /// The field is readonly and Items has no setter, so callers change the contents by adding to
    /// or clearing this list, never by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwOfflineDropItemMsg> items_ = new pbc::RepeatedField<global::Com.Message.obretix_wwOfflineDropItemMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwOfflineDropItemMsg> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality needs the same count and equal elements at each position. The same items in
      // a different order are not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is mixed in even when it is empty, which keeps it consistent with Equals.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per element. An empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each element this adds the tag byte, the length prefix and the element's own
      // CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK other) {
      if (other == null) {
        return;
      }
      // Appends other's items after the existing ones rather than replacing them, so merging the
      // same message twice doubles the list.
      items_.Add(other.items_);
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
            // Each tag-10 record on the wire adds one element, so records spread across the input
            // accumulate in the order read.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A drop entry used as the element type of obretix_wwS_WELFARE_HALL_OFFLINE_GETBACK.Items,
  /// holding three int fields numbered 1 to 3.
  /// </summary>
  public sealed class obretix_wwOfflineDropItemMsg : pb::IMessage<obretix_wwOfflineDropItemMsg> {
    private static readonly pb::MessageParser<obretix_wwOfflineDropItemMsg> _parser = new pb::MessageParser<obretix_wwOfflineDropItemMsg>(() => new obretix_wwOfflineDropItemMsg());
    public static pb::MessageParser<obretix_wwOfflineDropItemMsg> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 must match this message's position in WelfareHallReflection's message list.
      get { return global::Com.Message.WelfareHallReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwOfflineDropItemMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwOfflineDropItemMsg(obretix_wwOfflineDropItemMsg other) : this() {
      // All three fields are ints, so copying the values is enough for an independent copy.
      itemID_ = other.itemID_;
      num_ = other.num_;
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwOfflineDropItemMsg Clone() {
      return new obretix_wwOfflineDropItemMsg(this);
    }

    /// <summary>Field number for the "itemID" field.</summary>
    public const int ItemIDFieldNumber = 1;
    private int itemID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemID {
      get { return itemID_; }
      set {
        itemID_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwOfflineDropItemMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwOfflineDropItemMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three fields must match; the first difference returns false.
      if (ItemID != other.ItemID) return false;
      if (Num != other.Num) return false;
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For example, ItemID = 3, Num = 5, Type = 0 gives 1 ^ 3 = 2, then 2 ^ 5 = 7. Because XOR
      // ignores order, swapping ItemID and Num yields the same hash, which is allowed since
      // unequal messages may share a hash.
      if (ItemID != 0) hash ^= ItemID.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3, each as a varint, written in field-number order.
      // Zero values are skipped.
      if (ItemID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ItemID);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
      if (Type != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, ItemID = 1001 takes 1 + 2 bytes, Num = 1 takes 1 + 1, and Type = 0 takes
      // nothing, for a total of 5.
      if (ItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemID);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwOfflineDropItemMsg other) {
      if (other == null) {
        return;
      }
      // Each field is merged on its own. Only the nonzero fields of other overwrite, so other's
      // zeros keep this message's values.
      if (other.ItemID != 0) {
        ItemID = other.ItemID;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Type != 0) {
        Type = other.Type;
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
          // Each case matches one field's varint tag. Repeated occurrences of a field overwrite,
          // so the last one wins.
          case 8: {
            ItemID = input.ReadInt32();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
          case 24: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 106活跃面板请求
  /// </summary>
  public sealed class obretix_wwC_ACTIVE_INFO : pb::IMessage<obretix_wwC_ACTIVE_INFO> {
    /// <summary>
    /// The factory yields an instance with no state, since this message has no fields.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_ACTIVE_INFO> _parser = new pb::MessageParser<obretix_wwC_ACTIVE_INFO>(() => new obretix_wwC_ACTIVE_INFO());
    public static pb::MessageParser<obretix_wwC_ACTIVE_INFO> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 must match this message's position in WelfareHallReflection's message list.
      get { return global::Com.Message.WelfareHallReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ACTIVE_INFO() {
    }

    /// <summary>
    /// There are no fields to copy; the copy exists so Clone behaves like the other message
    /// classes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ACTIVE_INFO(obretix_wwC_ACTIVE_INFO other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ACTIVE_INFO Clone() {
      return new obretix_wwC_ACTIVE_INFO(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_ACTIVE_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_ACTIVE_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A constant hash of 1 matches Equals treating every instance as equal.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, so the serialized form is zero bytes long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always 0, in step with the empty WriteTo.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_ACTIVE_INFO other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every field on the wire is unknown here and skipped, so any input bytes leave the
            // instance unchanged.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// 107 返回活跃度信息
  /// </summary>
  public sealed class obretix_wwS_ACTIVE_INFO : pb::IMessage<obretix_wwS_ACTIVE_INFO> {
    private static readonly pb::MessageParser<obretix_wwS_ACTIVE_INFO> _parser = new pb::MessageParser<obretix_wwS_ACTIVE_INFO>(() => new obretix_wwS_ACTIVE_INFO());
    public static pb::MessageParser<obretix_wwS_ACTIVE_INFO> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 must match this message's position in WelfareHallReflection's message list.
      get { return global::Com.Message.WelfareHallReflection.Descriptor.MessageTypes[23]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ACTIVE_INFO() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ACTIVE_INFO(obretix_wwS_ACTIVE_INFO other) : this() {
      // The five lists are copied through Clone so the copy does not hold this message's own list
      // instances. The two ints are copied by value.
      processList_ = other.processList_.Clone();
      active_ = other.active_;
      numList_ = other.numList_.Clone();
      rewardState_ = other.rewardState_.Clone();
      weekprossList_ = other.weekprossList_.Clone();
      weekActive_ = other.weekActive_;
      dayNumList_ = other.dayNumList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ACTIVE_INFO Clone() {
      return new obretix_wwS_ACTIVE_INFO(this);
    }

    /// <summary>Field number for the "processList" field.</summary>
    public const int ProcessListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited. Each obretix_wwIntIntMapMsg element is written as its
    /// own record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_processList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> processList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> ProcessList {
      get { return processList_; }
    }

    /// <summary>Field number for the "active" field.</summary>
    public const int ActiveFieldNumber = 2;
    /// <summary>
    /// Field 2, written only when nonzero.
    /// </summary>
    private int active_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Active {
      get { return active_; }
      set {
        active_ = value;
      }
    }

    /// <summary>Field number for the "numList" field.</summary>
    public const int NumListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, so NumList is written packed: one tag, one length, then
    /// the varints. For example, [1, 2, 300] takes 1 tag byte + 1 length byte + 1 + 1 + 2 = 6
    /// bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_numList_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> numList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> NumList {
      get { return numList_; }
    }

    /// <summary>Field number for the "rewardState" field.</summary>
    public const int RewardStateFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4, length-delimited, with one record per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_rewardState_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> rewardState_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> RewardState {
      get { return rewardState_; }
    }

    /// <summary>Field number for the "weekprossList" field.</summary>
    public const int WeekprossListFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5, length-delimited, with one record per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_weekprossList_codec
        = pb::FieldCodec.ForMessage(42, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> weekprossList_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> WeekprossList {
      get { return weekprossList_; }
    }

    /// <summary>Field number for the "weekActive" field.</summary>
    public const int WeekActiveFieldNumber = 6;
    /// <summary>
    /// Field 6, written as a varint under tag 48 only when nonzero.
    /// </summary>
    private int weekActive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeekActive {
      get { return weekActive_; }
      set {
        weekActive_ = value;
      }
    }

    /// <summary>Field number for the "dayNumList" field.</summary>
    public const int DayNumListFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2, so DayNumList is packed in the same way as NumList.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_dayNumList_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> dayNumList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> DayNumList {
      get { return dayNumList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_ACTIVE_INFO);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_ACTIVE_INFO other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The fields are compared in field order. Each list comparison is order-sensitive and needs
      // equal counts.
      if(!processList_.Equals(other.processList_)) return false;
      if (Active != other.Active) return false;
      if(!numList_.Equals(other.numList_)) return false;
      if(!rewardState_.Equals(other.rewardState_)) return false;
      if(!weekprossList_.Equals(other.weekprossList_)) return false;
      if (WeekActive != other.WeekActive) return false;
      if(!dayNumList_.Equals(other.dayNumList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // All five list hashes are mixed in even when empty; the two ints contribute only when
      // nonzero.
      hash ^= processList_.GetHashCode();
      if (Active != 0) hash ^= Active.GetHashCode();
      hash ^= numList_.GetHashCode();
      hash ^= rewardState_.GetHashCode();
      hash ^= weekprossList_.GetHashCode();
      if (WeekActive != 0) hash ^= WeekActive.GetHashCode();
      hash ^= dayNumList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order 1 to 7, with lists and ints interleaved as
      // numbered.
      processList_.WriteTo(output, _repeated_processList_codec);
      if (Active != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Active);
      }
      // An empty packed list writes nothing, not even its tag or length.
      numList_.WriteTo(output, _repeated_numList_codec);
      rewardState_.WriteTo(output, _repeated_rewardState_codec);
      weekprossList_.WriteTo(output, _repeated_weekprossList_codec);
      if (WeekActive != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(WeekActive);
      }
      dayNumList_.WriteTo(output, _repeated_dayNumList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each list adds its own tag, length and element bytes. Each nonzero int adds one tag byte
      // plus its varint size.
      size += processList_.CalculateSize(_repeated_processList_codec);
      if (Active != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Active);
      }
      size += numList_.CalculateSize(_repeated_numList_codec);
      size += rewardState_.CalculateSize(_repeated_rewardState_codec);
      size += weekprossList_.CalculateSize(_repeated_weekprossList_codec);
      if (WeekActive != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeekActive);
      }
      size += dayNumList_.CalculateSize(_repeated_dayNumList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_ACTIVE_INFO other) {
      if (other == null) {
        return;
      }
      // Lists are appended to, so merging accumulates entries. The two ints are overwritten only
      // when other's value is nonzero.
      processList_.Add(other.processList_);
      if (other.Active != 0) {
        Active = other.Active;
      }
      numList_.Add(other.numList_);
      rewardState_.Add(other.rewardState_);
      weekprossList_.Add(other.weekprossList_);
      if (other.WeekActive != 0) {
        WeekActive = other.WeekActive;
      }
      dayNumList_.Add(other.dayNumList_);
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
            processList_.AddEntriesFrom(input, _repeated_processList_codec);
            break;
          }
          case 16: {
            // If field 2 appears more than once, the last value read wins.
            Active = input.ReadInt32();
            break;
          }
          // Tag 26 is the packed form and tag 24 a single unpacked varint. Accepting both lets a
          // sender use either encoding, and AddEntriesFrom adds the values to NumList either way.
          case 26:
          case 24: {
            numList_.AddEntriesFrom(input, _repeated_numList_codec);
            break;
          }
          case 34: {
            // Each tag-34 record adds one element to RewardState.
            rewardState_.AddEntriesFrom(input, _repeated_rewardState_codec);
            break;
          }
          case 42: {
            // Each tag-42 record adds one element to WeekprossList.
            weekprossList_.AddEntriesFrom(input, _repeated_weekprossList_codec);
            break;
          }
          case 48: {
            // If field 6 appears more than once, the last value read wins.
            WeekActive = input.ReadInt32();
            break;
          }
          // Tag 58 is packed and tag 56 unpacked; both add to DayNumList, in the same way as field
          // 3.
          case 58:
          case 56: {
            dayNumList_.AddEntriesFrom(input, _repeated_dayNumList_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
