/*
 * Defines two protobuf messages: one with no fields, and one with three repeated
 * obretix_wwIntIntMapMsg fields, a repeated int32 field and one int32 field. Each message is
 * decoded by its static Parser, which creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). Each is encoded through WriteTo, and CalculateSize must return the
 * same byte count. Repeated fields go through static FieldCodec instances whose tags fix the field
 * number and wire type, so writing, sizing and reading all use one codec per field. Merging only
 * grows the lists, and scalars are overwritten only by nonzero values.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {
  #region Messages
  /// <summary>
  /// This message has no fields. Every instance encodes to zero bytes, any two non-null instances
  /// compare equal, and all of them hash to 1.
  /// </summary>
  public sealed class obretix_wwC_GET_OPEN_ACT_DATA : pb::IMessage<obretix_wwC_GET_OPEN_ACT_DATA> {
    public obretix_wwC_GET_OPEN_ACT_DATA() {}
    public obretix_wwC_GET_OPEN_ACT_DATA(obretix_wwC_GET_OPEN_ACT_DATA other) : this() {
    }

    public static pb::MessageParser<obretix_wwC_GET_OPEN_ACT_DATA> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<obretix_wwC_GET_OPEN_ACT_DATA> _parser = new pb::MessageParser<obretix_wwC_GET_OPEN_ACT_DATA>(() => { return new obretix_wwC_GET_OPEN_ACT_DATA(); });
    public static pbr::MessageDescriptor Descriptor {
      // Indexes 0 and 1 are positions in the OpenActivityReflection descriptor's message list and
      // must follow its declaration order.
      get { return global::Com.Message.OpenActivityReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwC_GET_OPEN_ACT_DATA Clone() {
      return new obretix_wwC_GET_OPEN_ACT_DATA(this);
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwC_GET_OPEN_ACT_DATA);
    }

    public bool Equals(obretix_wwC_GET_OPEN_ACT_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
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

    public void MergeFrom(obretix_wwC_GET_OPEN_ACT_DATA other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag falls to the default branch, so each field in the input is skipped and
      // discarded, and the instance stays empty whatever was read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed class obretix_wwS_GET_OPEN_ACT_DATA : pb::IMessage<obretix_wwS_GET_OPEN_ACT_DATA> {
    public obretix_wwS_GET_OPEN_ACT_DATA() {}
    public obretix_wwS_GET_OPEN_ACT_DATA(obretix_wwS_GET_OPEN_ACT_DATA other) : this() {
      // Each list is cloned so the copy owns separate lists, and adding to or removing from the
      // copy's lists leaves the source unchanged.
      ylRewardMsg_ = other.ylRewardMsg_.Clone();
      klRewardMsg_ = other.klRewardMsg_.Clone();
      levelMsg_ = other.levelMsg_.Clone();
      monsLogMsg_ = other.monsLogMsg_.Clone();
      openActPay_ = other.openActPay_;
    }

    public static pb::MessageParser<obretix_wwS_GET_OPEN_ACT_DATA> Parser { get { return _parser; } }
    private static readonly pb::MessageParser<obretix_wwS_GET_OPEN_ACT_DATA> _parser = new pb::MessageParser<obretix_wwS_GET_OPEN_ACT_DATA>(() => { return new obretix_wwS_GET_OPEN_ACT_DATA(); });
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Message.OpenActivityReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public obretix_wwS_GET_OPEN_ACT_DATA Clone() {
      return new obretix_wwS_GET_OPEN_ACT_DATA(this);
    }

    /// <summary>Field number for the "YlRewardMsg" field.</summary>
    public const int YlRewardMsgFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited). Each element is written as its own
    /// tagged, length-prefixed submessage.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_ylRewardMsg_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> ylRewardMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();
    public pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> YlRewardMsg {
      get { return ylRewardMsg_; }
    }

    /// <summary>Field number for the "KlRewardMsg" field.</summary>
    public const int KlRewardMsgFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_klRewardMsg_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> klRewardMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();
    public pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> KlRewardMsg {
      get { return klRewardMsg_; }
    }

    /// <summary>Field number for the "LevelMsg" field.</summary>
    public const int LevelMsgFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, so the ints are written packed: one tag, one length,
    /// then all the varints back to back. For example, [1, 2, 300] takes 1 + 1 + (1 + 1 + 2) = 6
    /// bytes, and an empty list writes nothing.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_levelMsg_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> levelMsg_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> LevelMsg {
      get { return levelMsg_; }
    }

    /// <summary>Field number for the "MonsLogMsg" field.</summary>
    public const int MonsLogMsgFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Com.Message.obretix_wwIntIntMapMsg> _repeated_monsLogMsg_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Message.obretix_wwIntIntMapMsg.Parser);
    private readonly pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> monsLogMsg_ = new pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg>();
    public pbc::RepeatedField<global::Com.Message.obretix_wwIntIntMapMsg> MonsLogMsg {
      get { return monsLogMsg_; }
    }

    /// <summary>Field number for the "OpenActPay" field.</summary>
    public const int OpenActPayFieldNumber = 5;
    private int openActPay_;
    public int OpenActPay {
      get { return openActPay_; }
      set {
        openActPay_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as obretix_wwS_GET_OPEN_ACT_DATA);
    }

    public bool Equals(obretix_wwS_GET_OPEN_ACT_DATA other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares the lists element by element in order, so the same items in
      // a different order make the messages unequal.
      if(!ylRewardMsg_.Equals(other.ylRewardMsg_)) return false;
      if(!klRewardMsg_.Equals(other.klRewardMsg_)) return false;
      if(!levelMsg_.Equals(other.levelMsg_)) return false;
      if(!monsLogMsg_.Equals(other.monsLogMsg_)) return false;
      if (OpenActPay != other.OpenActPay) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= ylRewardMsg_.GetHashCode();
      hash ^= klRewardMsg_.GetHashCode();
      hash ^= levelMsg_.GetHashCode();
      hash ^= monsLogMsg_.GetHashCode();
      if (OpenActPay != 0) hash ^= OpenActPay.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order. Empty lists write nothing and OpenActPay is
      // omitted at zero, so a default instance encodes to zero bytes.
      ylRewardMsg_.WriteTo(output, _repeated_ylRewardMsg_codec);
      klRewardMsg_.WriteTo(output, _repeated_klRewardMsg_codec);
      levelMsg_.WriteTo(output, _repeated_levelMsg_codec);
      monsLogMsg_.WriteTo(output, _repeated_monsLogMsg_codec);
      if (OpenActPay != 0) {
        // Tag 40 is field 5 with wire type 0 (varint).
        output.WriteRawTag(40);
        output.WriteInt32(OpenActPay);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += ylRewardMsg_.CalculateSize(_repeated_ylRewardMsg_codec);
      size += klRewardMsg_.CalculateSize(_repeated_klRewardMsg_codec);
      size += levelMsg_.CalculateSize(_repeated_levelMsg_codec);
      size += monsLogMsg_.CalculateSize(_repeated_monsLogMsg_codec);
      if (OpenActPay != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OpenActPay);
      }
      return size;
    }

    public void MergeFrom(obretix_wwS_GET_OPEN_ACT_DATA other) {
      if (other == null) {
        return;
      }
      // Merging appends rather than replaces: merging an other whose LevelMsg is [1, 2] into a
      // LevelMsg of [3] leaves [3, 1, 2].
      ylRewardMsg_.Add(other.ylRewardMsg_);
      klRewardMsg_.Add(other.klRewardMsg_);
      levelMsg_.Add(other.levelMsg_);
      monsLogMsg_.Add(other.monsLogMsg_);
      // A zero OpenActPay in other cannot clear a nonzero value here, because zero is also the
      // value of a field that was never sent.
      if (other.OpenActPay != 0) {
        OpenActPay = other.OpenActPay;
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
            // Each tag 10 occurrence holds one submessage, and AddEntriesFrom appends it. Entries
            // therefore accumulate across occurrences, even when other fields are interleaved
            // between them.
            ylRewardMsg_.AddEntriesFrom(input, _repeated_ylRewardMsg_codec);
            break;
          }
          case 18: {
            klRewardMsg_.AddEntriesFrom(input, _repeated_klRewardMsg_codec);
            break;
          }
          // Both encodings of field 3 are accepted: tag 26 is a packed block and tag 24 is a
          // single unpacked varint. AddEntriesFrom reads according to the tag, so lists from
          // either kind of writer decode the same way.
          case 26:
          case 24: {
            levelMsg_.AddEntriesFrom(input, _repeated_levelMsg_codec);
            break;
          }
          case 34: {
            monsLogMsg_.AddEntriesFrom(input, _repeated_monsLogMsg_codec);
            break;
          }
          case 40: {
            OpenActPay = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}
