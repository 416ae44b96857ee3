/*
 * Defines five protobuf message classes that carry int32 values and nested messages. Each class
 * can copy, compare, size, write and read itself. To send a message, a caller fills its
 * properties, and the library calls CalculateSize and then WriteTo to emit tag-value pairs. To
 * receive one, the static Parser builds an empty instance, and MergeFrom(CodedInputStream) fills
 * it tag by tag. Each class gets its schema by position from InstanceReflection.Descriptor. The
 * only shared state is each class's static parser and codecs, which are created once and never
 * changed; the instances themselves are mutable.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Com.Message {
  /// <summary>
  /// Holds two lists of nested messages: field 1 holds obretix_wwPlayerInstanceLogMsg entries and
  /// field 2 holds obretix_wwPlayerInsTimesMsg entries. An empty list writes nothing, so a message
  /// with both lists empty serializes to zero bytes.
  /// </summary>
  public sealed class obretix_wwS_REQ_INSTANCE_DATA : pb::IMessage<obretix_wwS_REQ_INSTANCE_DATA>, global::System.IEquatable<obretix_wwS_REQ_INSTANCE_DATA> {
    /// <summary>
    /// This list is readonly and owned by this instance. Callers change its contents through
    /// InsLogMsg but cannot replace the list, so it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerInstanceLogMsg> insLogMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerInstanceLogMsg>();
    public const int InsLogMsgFieldNumber = 1;

    /// <summary>
    /// Follows the same ownership rule as insLogMsg_ and is encoded under field 2.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwPlayerInsTimesMsg> pitMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwPlayerInsTimesMsg>();
    public const int PitMsgFieldNumber = 2;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_INSTANCE_DATA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_INSTANCE_DATA(obretix_wwS_REQ_INSTANCE_DATA other) : this() {
      // Clone copies the list and each element, since every protobuf message is deep-cloneable, so
      // edits to the copy never reach other. The readonly field can be assigned here only because
      // this is a constructor.
      insLogMsg_ = other.insLogMsg_.Clone();
      pitMsg_ = other.pitMsg_.Clone();
    }

    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance for each parse, so parsed messages
    /// never share lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_REQ_INSTANCE_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 picks this class out of the message types declared in the reflection descriptor.
      // The index must follow the schema's order, or reflection and JSON output would describe a
      // different message.
      get { return global::Com.Message.InstanceReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_INSTANCE_DATA Clone() {
      return new obretix_wwS_REQ_INSTANCE_DATA(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerInstanceLogMsg> InsLogMsg {
      get { return insLogMsg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwPlayerInsTimesMsg> PitMsg {
      get { return pitMsg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or an object of another type makes the as cast yield null, which the typed overload
      // turns into false.
      return Equals(other as obretix_wwS_REQ_INSTANCE_DATA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_REQ_INSTANCE_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and each element in order, so the same entries
      // in a different order are not equal.
      if(!insLogMsg_.Equals(other.insLogMsg_)) return false;
      if(!pitMsg_.Equals(other.pitMsg_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each list's hash. Equal messages always hash alike; different ones
      // may collide, and Equals tells them apart.
      int hash = 1;
      hash ^= insLogMsg_.GetHashCode();
      hash ^= pitMsg_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; this is not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each codec writes one tag and one length-prefixed body per element, field 1 before field
      // 2. This must match what CalculateSize counts.
      insLogMsg_.WriteTo(output, _repeated_insLogMsg_codec);
      pitMsg_.WriteTo(output, _repeated_pitMsg_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the encoded length of every element, including its tag and length prefix, which gives
      // the exact byte count WriteTo will produce.
      size += insLogMsg_.CalculateSize(_repeated_insLogMsg_codec);
      size += pitMsg_.CalculateSize(_repeated_pitMsg_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_REQ_INSTANCE_DATA other) {
      // Merging from null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the existing ones without removing duplicates,
      // so merging the same message twice doubles both lists.
      insLogMsg_.Add(other.insLogMsg_);
      pitMsg_.Add(other.pitMsg_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; 0 is never a valid field tag.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so serializing this message again leaves
            // them out.
            input.SkipLastField();
            break;
          // 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2. Each occurrence
          // appends one entry, so repeated tags build the list in arrival order.
          case 10: {
            insLogMsg_.AddEntriesFrom(input, _repeated_insLogMsg_codec);
            break;
          }
          // 18 is field 2 with wire type 2: (2 << 3) | 2.
          case 18: {
            pitMsg_.AddEntriesFrom(input, _repeated_pitMsg_codec);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<obretix_wwS_REQ_INSTANCE_DATA> _parser = new pb::MessageParser<obretix_wwS_REQ_INSTANCE_DATA>(() => new obretix_wwS_REQ_INSTANCE_DATA());
    /// <summary>
    /// Codec for field 1 entries. Its tag 10 must equal the case label in MergeFrom, and it uses
    /// the nested type's Parser to decode each body.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerInstanceLogMsg> _repeated_insLogMsg_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwPlayerInstanceLogMsg.Parser);
    /// <summary>
    /// Codec for field 2 entries, with tag 18 matching the second case label.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwPlayerInsTimesMsg> _repeated_pitMsg_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Message.obretix_wwPlayerInsTimesMsg.Parser);
  }

  /// <summary>
  /// Carries two int32 values, InstanceID as field 1 and NpcID as field 2. Zero is the default, so
  /// a zero value is left off the wire and cannot be told apart from an unset one.
  /// </summary>
  public sealed class obretix_wwC_ENTER_INSTANCE : pb::IMessage<obretix_wwC_ENTER_INSTANCE>, global::System.IEquatable<obretix_wwC_ENTER_INSTANCE> {
    public const int InstanceIDFieldNumber = 1;
    private int instanceID_;

    public const int NpcIDFieldNumber = 2;
    private int npcID_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ENTER_INSTANCE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ENTER_INSTANCE(obretix_wwC_ENTER_INSTANCE other) : this() {
      instanceID_ = other.instanceID_;
      npcID_ = other.npcID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_ENTER_INSTANCE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the reflection descriptor's message list; it must match the schema's order.
      get { return global::Com.Message.InstanceReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ENTER_INSTANCE Clone() {
      return new obretix_wwC_ENTER_INSTANCE(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InstanceID {
      get { return instanceID_; }
      set {
        instanceID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NpcID {
      get { return npcID_; }
      set {
        npcID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_ENTER_INSTANCE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_ENTER_INSTANCE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the values directly, so two instances holding the same numbers are equal.
      if (InstanceID != other.InstanceID) return false;
      if (NpcID != other.NpcID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped so the hash treats them like the default. For example, InstanceID
      // 5 and NpcID 5 give 1 ^ 5 ^ 5 = 1, the same as an empty message; such collisions are
      // allowed because Equals settles them.
      if (InstanceID != 0) hash ^= InstanceID.GetHashCode();
      if (NpcID != 0) hash ^= NpcID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // 8 is field 1 with wire type 0 (varint): (1 << 3) | 0. A zero value writes nothing at all.
      if (InstanceID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(InstanceID);
      }
      if (NpcID != 0) {
        // 16 is field 2 as a varint: (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(NpcID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (InstanceID != 0) {
        // One byte for the tag, since field numbers below 16 fit in one varint byte, plus the
        // varint length. InstanceID 300 gives 1 + 2 = 3 bytes, and any negative value gives 1 + 10
        // = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InstanceID);
      }
      if (NpcID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NpcID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_ENTER_INSTANCE other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge cannot reset a field to zero. Merging a message
      // with InstanceID 0 and NpcID 7 into one with 4 and 2 yields 4 and 7.
      if (other.InstanceID != 0) {
        InstanceID = other.InstanceID;
      }
      if (other.NpcID != 0) {
        NpcID = other.NpcID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // If a tag repeats, the later value replaces the earlier one, which is the last-one-wins
      // rule for scalar fields.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            InstanceID = input.ReadInt32();
            break;
          }
          case 16: {
            NpcID = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<obretix_wwC_ENTER_INSTANCE> _parser = new pb::MessageParser<obretix_wwC_ENTER_INSTANCE>(() => new obretix_wwC_ENTER_INSTANCE());
  }

  /// <summary>
  /// Carries four int32 values in fields 1 to 4: InstanceID, StartTime, MaxSeq and MonsSeq. Each
  /// follows the same zero-means-absent rule as obretix_wwC_ENTER_INSTANCE.
  /// </summary>
  public sealed class obretix_wwS_ENTER_INSTANCE : pb::IMessage<obretix_wwS_ENTER_INSTANCE>, global::System.IEquatable<obretix_wwS_ENTER_INSTANCE> {
    public const int InstanceIDFieldNumber = 1;
    private int instanceID_;

    public const int StartTimeFieldNumber = 2;
    private int startTime_;

    public const int MaxSeqFieldNumber = 3;
    private int maxSeq_;

    public const int MonsSeqFieldNumber = 4;
    private int monsSeq_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ENTER_INSTANCE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ENTER_INSTANCE(obretix_wwS_ENTER_INSTANCE other) : this() {
      instanceID_ = other.instanceID_;
      startTime_ = other.startTime_;
      maxSeq_ = other.maxSeq_;
      monsSeq_ = other.monsSeq_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_ENTER_INSTANCE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the reflection descriptor's message list; it must match the schema's order.
      get { return global::Com.Message.InstanceReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ENTER_INSTANCE Clone() {
      return new obretix_wwS_ENTER_INSTANCE(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InstanceID {
      get { return instanceID_; }
      set {
        instanceID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxSeq {
      get { return maxSeq_; }
      set {
        maxSeq_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MonsSeq {
      get { return monsSeq_; }
      set {
        monsSeq_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_ENTER_INSTANCE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_ENTER_INSTANCE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (InstanceID != other.InstanceID) return false;
      if (StartTime != other.StartTime) return false;
      if (MaxSeq != other.MaxSeq) return false;
      if (MonsSeq != other.MonsSeq) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (InstanceID != 0) hash ^= InstanceID.GetHashCode();
      if (StartTime != 0) hash ^= StartTime.GetHashCode();
      if (MaxSeq != 0) hash ^= MaxSeq.GetHashCode();
      if (MonsSeq != 0) hash ^= MonsSeq.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order with tags 8, 16, 24 and 32, that is, field n
      // shifted left by 3 with varint wire type 0.
      if (InstanceID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(InstanceID);
      }
      if (StartTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(StartTime);
      }
      if (MaxSeq != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxSeq);
      }
      if (MonsSeq != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MonsSeq);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds a one-byte tag plus the varint length for each nonzero field, so an all-zero message
      // has size 0.
      if (InstanceID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InstanceID);
      }
      if (StartTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StartTime);
      }
      if (MaxSeq != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxSeq);
      }
      if (MonsSeq != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsSeq);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_ENTER_INSTANCE other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own, so a partly filled message updates only the fields it sets.
      if (other.InstanceID != 0) {
        InstanceID = other.InstanceID;
      }
      if (other.StartTime != 0) {
        StartTime = other.StartTime;
      }
      if (other.MaxSeq != 0) {
        MaxSeq = other.MaxSeq;
      }
      if (other.MonsSeq != 0) {
        MonsSeq = other.MonsSeq;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags may arrive in any order, and the switch handles each one independently. Unknown tags
      // are skipped and not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            InstanceID = input.ReadInt32();
            break;
          }
          case 16: {
            StartTime = input.ReadInt32();
            break;
          }
          case 24: {
            MaxSeq = input.ReadInt32();
            break;
          }
          case 32: {
            MonsSeq = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<obretix_wwS_ENTER_INSTANCE> _parser = new pb::MessageParser<obretix_wwS_ENTER_INSTANCE>(() => new obretix_wwS_ENTER_INSTANCE());
  }

  /// <summary>
  /// Carries one int32, MonsSeq, as field 1. When it is zero, the whole message encodes to zero
  /// bytes.
  /// </summary>
  public sealed class obretix_wwS_SYN_INS_MONS_SEQ : pb::IMessage<obretix_wwS_SYN_INS_MONS_SEQ>, global::System.IEquatable<obretix_wwS_SYN_INS_MONS_SEQ> {
    public const int MonsSeqFieldNumber = 1;
    private int monsSeq_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_INS_MONS_SEQ() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_INS_MONS_SEQ(obretix_wwS_SYN_INS_MONS_SEQ other) : this() {
      monsSeq_ = other.monsSeq_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SYN_INS_MONS_SEQ> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the reflection descriptor's message list; it must match the schema's order.
      get { return global::Com.Message.InstanceReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_INS_MONS_SEQ Clone() {
      return new obretix_wwS_SYN_INS_MONS_SEQ(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MonsSeq {
      get { return monsSeq_; }
      set {
        monsSeq_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_INS_MONS_SEQ);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SYN_INS_MONS_SEQ other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MonsSeq != other.MonsSeq) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MonsSeq != 0) hash ^= MonsSeq.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint; with MonsSeq 0, nothing is written.
      if (MonsSeq != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MonsSeq);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MonsSeq != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsSeq);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SYN_INS_MONS_SEQ other) {
      if (other == null) {
        return;
      }
      // A zero MonsSeq in other leaves the current value unchanged.
      if (other.MonsSeq != 0) {
        MonsSeq = other.MonsSeq;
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
            // If field 1 appears more than once in the input, the last occurrence wins.
            MonsSeq = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<obretix_wwS_SYN_INS_MONS_SEQ> _parser = new pb::MessageParser<obretix_wwS_SYN_INS_MONS_SEQ>(() => new obretix_wwS_SYN_INS_MONS_SEQ());
  }

  /// <summary>
  /// Wraps one optional obretix_wwPlayerInsTimesMsg as field 1. Unlike in the int32 classes,
  /// absence here is a null reference, so an empty nested message still differs from none at all.
  /// </summary>
  public sealed class obretix_wwS_SYN_INS_TIMES : pb::IMessage<obretix_wwS_SYN_INS_TIMES>, global::System.IEquatable<obretix_wwS_SYN_INS_TIMES> {
    public const int PitMsgFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; a non-null value is written even when the nested message is
    /// empty.
    /// </summary>
    private global::Com.Message.obretix_wwPlayerInsTimesMsg pitMsg_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_INS_TIMES() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_INS_TIMES(obretix_wwS_SYN_INS_TIMES other) : this() {
      // Clones the nested message when one is present, so the copy owns its own instance; null
      // stays null.
      PitMsg = other.pitMsg_ != null ? other.PitMsg.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_SYN_INS_TIMES> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.InstanceReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_SYN_INS_TIMES Clone() {
      return new obretix_wwS_SYN_INS_TIMES(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Message.obretix_wwPlayerInsTimesMsg PitMsg {
      get { return pitMsg_; }
      // The setter stores the reference as given, so the caller and this message then share one
      // nested object.
      set {
        pitMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_SYN_INS_TIMES);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_SYN_INS_TIMES other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise calls the nested message's Equals.
      // Two nulls are equal, and null never equals an instance.
      if (!object.Equals(PitMsg, other.PitMsg)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null field adds nothing, which keeps an absent field's hash at 1.
      if (pitMsg_ != null) hash ^= PitMsg.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (pitMsg_ != null) {
        // 10 is field 1 with wire type 2; WriteMessage writes the nested message's length and then
        // its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(PitMsg);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (pitMsg_ != null) {
        // One tag byte plus ComputeMessageSize, which counts the nested body and its length
        // prefix. An empty nested message still costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PitMsg);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_SYN_INS_TIMES other) {
      if (other == null) {
        return;
      }
      if (other.pitMsg_ != null) {
        // Creates an empty target first so the nested fields merge one by one instead of replacing
        // the whole object. This keeps the values that other leaves unset.
        if (pitMsg_ == null) {
          pitMsg_ = new global::Com.Message.obretix_wwPlayerInsTimesMsg();
        }
        PitMsg.MergeFrom(other.PitMsg);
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
            // Reads into the existing nested message when there is one, so a second field 1 in the
            // input merges into the first rather than replacing it.
            if (pitMsg_ == null) {
              pitMsg_ = new global::Com.Message.obretix_wwPlayerInsTimesMsg();
            }
            input.ReadMessage(pitMsg_);
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<obretix_wwS_SYN_INS_TIMES> _parser = new pb::MessageParser<obretix_wwS_SYN_INS_TIMES>(() => new obretix_wwS_SYN_INS_TIMES());
  }

}

#endregion Designer generated code
