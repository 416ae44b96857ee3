/*
 * Defines four protobuf message classes under Com.Message: two have no fields, and two carry
 * integer, string-list and nested-message fields. Each class keeps its values in private members
 * and exposes them through properties. Each implements the Google.Protobuf IMessage contract, so
 * the library can parse, size, write, merge, clone and compare instances. Reading goes through the
 * static Parser, which builds a fresh instance and fills it through MergeFrom(CodedInputStream);
 * writing sizes the message with CalculateSize and then calls WriteTo. Zero scalar values never
 * reach the wire and read back as zero, and any field a class does not define is skipped on input.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Message {

  /// <summary>
  /// prtocol struct.req jct data
  /// </summary>
  public sealed class obretix_wwC_REQ_JCT_DATA : pb::IMessage<obretix_wwC_REQ_JCT_DATA>
  {
    /// <summary>
    /// The factory returns a new empty instance for every parse, and MergeFrom then fills it from
    /// the input.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_REQ_JCT_DATA> _parser = new pb::MessageParser<obretix_wwC_REQ_JCT_DATA>(() => new obretix_wwC_REQ_JCT_DATA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_REQ_JCT_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the JctReflection descriptor. If
      // messages are reordered there, this index must change too, or reflection and JSON output
      // will describe the wrong type.
      get { return global::Com.Message.JctReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REQ_JCT_DATA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REQ_JCT_DATA(obretix_wwC_REQ_JCT_DATA other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_REQ_JCT_DATA Clone() {
      return new obretix_wwC_REQ_JCT_DATA(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast turns an object of any other type into null, and the typed overload reports
      // null as not equal.
      return Equals(other as obretix_wwC_REQ_JCT_DATA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_REQ_JCT_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal, which agrees with
      // GetHashCode returning the constant 1.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging; for this field-less message it is an empty JSON
      // object.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, because the message has no fields: its encoded form is zero bytes, as
    /// CalculateSize reports.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_REQ_JCT_DATA other) {
      // A null source is ignored rather than throwing; there is nothing else to merge.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current nested-message limit, which
      // ends the loop. Every tag found is skipped and not stored, so any fields a sender includes
      // are dropped.
      while ((tag = input.ReadTag()) != 0) {
        input.SkipLastField();
        continue;
      }
    }
  }

  public sealed class obretix_wwS_REQ_JCT_DATA : pb::IMessage<obretix_wwS_REQ_JCT_DATA>
  {
    /// <summary>
    /// The parser builds empty instances; MergeFrom(CodedInputStream) below fills all eight fields.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwS_REQ_JCT_DATA> _parser = new pb::MessageParser<obretix_wwS_REQ_JCT_DATA>(() => new obretix_wwS_REQ_JCT_DATA());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_REQ_JCT_DATA> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match this message's position in the JctReflection descriptor, directly after
      // obretix_wwC_REQ_JCT_DATA.
      get { return global::Com.Message.JctReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_JCT_DATA() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_JCT_DATA(obretix_wwS_REQ_JCT_DATA other) : this() {
      // Scalars and immutable strings can be assigned directly. The three repeated fields are
      // cloned, so the copy does not share list instances with the source and edits to one leave
      // the other alone.
      finishJctID_ = other.finishJctID_;
      jctID_ = other.jctID_;
      firstName_ = other.firstName_.Clone();
      useTime_ = other.useTime_.Clone();
      sdNum_ = other.sdNum_;
      isHoldReward_ = other.isHoldReward_;
      holdMonsterReward_ = other.holdMonsterReward_.Clone();
      sdState_ = other.sdState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_REQ_JCT_DATA Clone() {
      return new obretix_wwS_REQ_JCT_DATA(this);
    }

    /// <summary>Field number for the "finishJctID" field.</summary>
    public const int FinishJctIDFieldNumber = 1;
    private int finishJctID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FinishJctID {
      get { return finishJctID_; }
      set {
        finishJctID_ = value;
      }
    }

    /// <summary>Field number for the "jctID" field.</summary>
    public const int JctIDFieldNumber = 2;
    private int jctID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JctID {
      get { return jctID_; }
      set {
        jctID_ = value;
      }
    }

    /// <summary>Field number for the "firstName" field.</summary>
    public const int FirstNameFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (length-delimited), one tag per string entry.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_firstName_codec
        = pb::FieldCodec.ForString(26);
    /// <summary>
    /// Repeated fields are readonly and have no setter; callers add, remove or clear entries on the
    /// list itself.
    /// </summary>
    private readonly pbc::RepeatedField<string> firstName_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> FirstName {
      get { return firstName_; }
    }

    /// <summary>Field number for the "useTime" field.</summary>
    public const int UseTimeFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2, so this codec writes useTime as one packed block of
    /// varints instead of one tag per value.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_useTime_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> useTime_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> UseTime {
      get { return useTime_; }
    }

    /// <summary>Field number for the "sdNum" field.</summary>
    public const int SdNumFieldNumber = 5;
    private int sdNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SdNum {
      get { return sdNum_; }
      set {
        sdNum_ = value;
      }
    }

    /// <summary>Field number for the "isHoldReward" field.</summary>
    public const int IsHoldRewardFieldNumber = 6;
    private int isHoldReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsHoldReward {
      get { return isHoldReward_; }
      set {
        isHoldReward_ = value;
      }
    }

    /// <summary>Field number for the "holdMonsterReward" field.</summary>
    public const int HoldMonsterRewardFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2. Each obretix_wwIntIntMapMsg entry is written as its own
    /// length-prefixed submessage and read back with that type's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_holdMonsterReward_codec
        = pb::FieldCodec.ForMessage(58, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> holdMonsterReward_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> HoldMonsterReward {
      get { return holdMonsterReward_; }
    }

    /// <summary>Field number for the "sdState" field.</summary>
    public const int SdStateFieldNumber = 8;
    private int sdState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SdState {
      get { return sdState_; }
      set {
        sdState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_REQ_JCT_DATA);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_REQ_JCT_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars compare by value, and repeated fields compare element by element in order, so
      // lists holding the same items in a different order are unequal.
      if (FinishJctID != other.FinishJctID) return false;
      if (JctID != other.JctID) return false;
      if(!firstName_.Equals(other.firstName_)) return false;
      if(!useTime_.Equals(other.useTime_)) return false;
      if (SdNum != other.SdNum) return false;
      if (IsHoldReward != other.IsHoldReward) return false;
      if(!holdMonsterReward_.Equals(other.holdMonsterReward_)) return false;
      if (SdState != other.SdState) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping zero scalars changes nothing, since 0 hashes to 0 and XOR with 0 is a no-op.
      // Equal messages always hash alike, but unequal ones can collide.
      if (FinishJctID != 0) hash ^= FinishJctID.GetHashCode();
      if (JctID != 0) hash ^= JctID.GetHashCode();
      hash ^= firstName_.GetHashCode();
      hash ^= useTime_.GetHashCode();
      if (SdNum != 0) hash ^= SdNum.GetHashCode();
      if (IsHoldReward != 0) hash ^= IsHoldReward.GetHashCode();
      hash ^= holdMonsterReward_.GetHashCode();
      if (SdState != 0) hash ^= SdState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each scalar is written only when non-zero, so a default value costs no bytes. Tag 8 is
      // field 1 with wire type 0 (varint), and tags 16, 40, 48 and 64 follow the same rule for
      // fields 2, 5, 6 and 8.
      if (FinishJctID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FinishJctID);
      }
      if (JctID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(JctID);
      }
      // Fields are written in field-number order, and an empty repeated field writes nothing at
      // all.
      firstName_.WriteTo(output, _repeated_firstName_codec);
      useTime_.WriteTo(output, _repeated_useTime_codec);
      if (SdNum != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SdNum);
      }
      if (IsHoldReward != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(IsHoldReward);
      }
      holdMonsterReward_.WriteTo(output, _repeated_holdMonsterReward_codec);
      if (SdState != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(SdState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FinishJctID != 0) {
        // One byte for the tag, because field numbers below 16 fit in a single byte, plus the
        // value's varint length. For example, 300 takes 2 bytes, giving 3. Any negative value
        // takes 10 bytes because int32 is sign-extended to 64 bits, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FinishJctID);
      }
      if (JctID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JctID);
      }
      // Repeated sizes come from the same codecs that WriteTo uses, so for useTime this includes
      // the packed block's tag and length prefix. This method must stay in step with WriteTo.
      size += firstName_.CalculateSize(_repeated_firstName_codec);
      size += useTime_.CalculateSize(_repeated_useTime_codec);
      if (SdNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SdNum);
      }
      if (IsHoldReward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsHoldReward);
      }
      size += holdMonsterReward_.CalculateSize(_repeated_holdMonsterReward_codec);
      if (SdState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SdState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_REQ_JCT_DATA other) {
      if (other == null) {
        return;
      }
      // A scalar from other replaces the current value only when it is non-zero, so merging can
      // never reset a field to 0. A sender that means 0 looks the same as one that left the field
      // unset.
      if (other.FinishJctID != 0) {
        FinishJctID = other.FinishJctID;
      }
      if (other.JctID != 0) {
        JctID = other.JctID;
      }
      // Repeated fields append rather than replace: merging useTime [5] into a message holding [1,
      // 2] gives [1, 2, 5].
      firstName_.Add(other.firstName_);
      useTime_.Add(other.useTime_);
      if (other.SdNum != 0) {
        SdNum = other.SdNum;
      }
      if (other.IsHoldReward != 0) {
        IsHoldReward = other.IsHoldReward;
      }
      holdMonsterReward_.Add(other.holdMonsterReward_);
      if (other.SdState != 0) {
        SdState = other.SdState;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Known tags are handled by the cases below. Anything else, including a known field sent
        // with an unexpected wire type, falls to default and is skipped without being kept.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar tag appears more than once, each read overwrites the previous value, so
            // the last occurrence wins.
            FinishJctID = input.ReadInt32();
            break;
          }
          case 16: {
            JctID = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag 26 carries one string, which is appended, so entries accumulate across
            // tags.
            firstName_.AddEntriesFrom(input, _repeated_firstName_codec);
            break;
          }
          // Both encodings of field 4 are accepted, 34 for a packed block and 32 for a single
          // unpacked varint, and AddEntriesFrom handles either.
          case 34:
          case 32: {
            useTime_.AddEntriesFrom(input, _repeated_useTime_codec);
            break;
          }
          case 40: {
            SdNum = input.ReadInt32();
            break;
          }
          case 48: {
            IsHoldReward = input.ReadInt32();
            break;
          }
          case 58: {
            // Each tag 58 carries one length-prefixed obretix_wwIntIntMapMsg, which is parsed and
            // appended to the list.
            holdMonsterReward_.AddEntriesFrom(input, _repeated_holdMonsterReward_codec);
            break;
          }
          case 64: {
            SdState = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// protocol struct.请求进入副本
  /// </summary>
  public sealed class obretix_wwC_ENTER_JCT : pb::IMessage<obretix_wwC_ENTER_JCT>
  {
    /// <summary>
    /// As with the other messages, the factory yields a new empty instance per parse.
    /// </summary>
    private static readonly pb::MessageParser<obretix_wwC_ENTER_JCT> _parser = new pb::MessageParser<obretix_wwC_ENTER_JCT>(() => new obretix_wwC_ENTER_JCT());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwC_ENTER_JCT> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must match this message's position in the JctReflection descriptor.
      get { return global::Com.Message.JctReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ENTER_JCT() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ENTER_JCT(obretix_wwC_ENTER_JCT other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwC_ENTER_JCT Clone() {
      return new obretix_wwC_ENTER_JCT(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_ENTER_JCT);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwC_ENTER_JCT other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // No fields exist, so any non-null instance equals any other.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always 0, so this message adds no bytes to the wire.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwC_ENTER_JCT other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Every tag is skipped because this message defines no fields.
        input.SkipLastField();
        continue;
      }
    }
  }

  /// <summary>
  /// protocol struct.回复进入副本
  /// </summary>
  public sealed class obretix_wwS_ENTER_JCT : pb::IMessage<obretix_wwS_ENTER_JCT>
  {
    private static readonly pb::MessageParser<obretix_wwS_ENTER_JCT> _parser = new pb::MessageParser<obretix_wwS_ENTER_JCT>(() => new obretix_wwS_ENTER_JCT());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<obretix_wwS_ENTER_JCT> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 must match this message's position in the JctReflection descriptor.
      get { return global::Com.Message.JctReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ENTER_JCT() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ENTER_JCT(obretix_wwS_ENTER_JCT other) : this() {
      // Both fields are plain ints, so a field-by-field assignment is a complete copy.
      jctID_ = other.jctID_;
      endTime_ = other.endTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public obretix_wwS_ENTER_JCT Clone() {
      return new obretix_wwS_ENTER_JCT(this);
    }

    /// <summary>Field number for the "jctID" field.</summary>
    public const int JctIDFieldNumber = 1;
    private int jctID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JctID {
      get { return jctID_; }
      set {
        jctID_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 2;
    private int endTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_ENTER_JCT);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(obretix_wwS_ENTER_JCT other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match; a missing field reads as 0, so it equals an explicit 0.
      if (JctID != other.JctID) return false;
      if (EndTime != other.EndTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, consistent with their absence from the encoded form.
      if (JctID != 0) hash ^= JctID.GetHashCode();
      if (EndTime != 0) hash ^= EndTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field numbers restart in each message. Tags 8 and 16 here mean jctID and endTime, not the
      // fields with those tags in obretix_wwS_REQ_JCT_DATA.
      if (JctID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(JctID);
      }
      if (EndTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EndTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each non-zero field adds one tag byte plus its varint. For example, JctID 5 and EndTime 0
      // give 1 + 1 = 2.
      if (JctID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JctID);
      }
      if (EndTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EndTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(obretix_wwS_ENTER_JCT other) {
      if (other == null) {
        return;
      }
      // Only non-zero values from other overwrite the current ones.
      if (other.JctID != 0) {
        JctID = other.JctID;
      }
      if (other.EndTime != 0) {
        EndTime = other.EndTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags 8 and 16 fill jctID and endTime; any other tag is skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            JctID = input.ReadInt32();
            break;
          }
          case 16: {
            EndTime = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
